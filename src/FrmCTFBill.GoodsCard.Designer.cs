namespace LANVELIN.WinClient
{
    partial class FrmCTFBill
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeGoodsCard()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCTFBill));
            this.colCTFRemark1.Name = "colCTFRemark1";
            this.layoutViewField49.EditorPreferredWidth = 108;
            this.layoutViewField49.Location = new System.Drawing.Point(207, 54);
            this.layoutViewField49.Name = "layoutViewField49";
            this.layoutViewField49.Size = new System.Drawing.Size(176, 27);
            this.layoutViewField49.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField49.TextSize = new System.Drawing.Size(52, 20);
            this.colCTFTypeCode1.Caption = "证照类型编码";
            this.colCTFTypeCode1.FieldName = "CTFTypeCode";
            this.colCTFTypeCode1.LayoutViewField = this.layoutViewField83;
            this.colCTFTypeCode1.Name = "colCTFTypeCode1";
            this.layoutViewField83.EditorPreferredWidth = 20;
            this.layoutViewField83.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField83.Name = "layoutViewField83";
            this.layoutViewField83.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField83.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField83.TextSize = new System.Drawing.Size(115, 20);
            this.colCTFTypeName1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFTypeName1.AppearanceCell.Options.UseBackColor = true;
            this.colCTFTypeName1.Caption = "证照类型";
            this.colCTFTypeName1.FieldName = "CTFTypeName";
            this.colCTFTypeName1.LayoutViewField = this.layoutViewField46;
            this.colCTFTypeName1.Name = "colCTFTypeName1";
            this.layoutViewField46.EditorPreferredWidth = 20;
            this.layoutViewField46.Location = new System.Drawing.Point(31, 27);
            this.layoutViewField46.Name = "layoutViewField46";
            this.layoutViewField46.Size = new System.Drawing.Size(88, 27);
            this.layoutViewField46.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField46.TextSize = new System.Drawing.Size(52, 20);
            this.colGoodsCode.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colGoodsCode.AppearanceCell.Options.UseBackColor = true;
            this.colGoodsCode.Caption = "商品编码";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.LayoutViewField = this.layoutViewField16;
            this.colGoodsCode.Name = "colGoodsCode";
            this.layoutViewField16.EditorPreferredWidth = 20;
            this.layoutViewField16.Location = new System.Drawing.Point(31, 0);
            this.layoutViewField16.Name = "layoutViewField16";
            this.layoutViewField16.Size = new System.Drawing.Size(88, 27);
            this.layoutViewField16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField16.TextSize = new System.Drawing.Size(52, 20);
            this.colGoodsName.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colGoodsName.AppearanceCell.Options.UseBackColor = true;
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.LayoutViewField = this.layoutViewField44;
            this.colGoodsName.Name = "colGoodsName";
            this.layoutViewField44.EditorPreferredWidth = 20;
            this.layoutViewField44.Location = new System.Drawing.Point(119, 0);
            this.layoutViewField44.Name = "layoutViewField44";
            this.layoutViewField44.Size = new System.Drawing.Size(88, 27);
            this.layoutViewField44.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField44.TextSize = new System.Drawing.Size(52, 20);
            this.colGoodsNo.Caption = "GoodsNo";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.LayoutViewField = this.layoutViewField87;
            this.colGoodsNo.Name = "colGoodsNo";
            this.layoutViewField87.EditorPreferredWidth = 20;
            this.layoutViewField87.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField87.Name = "layoutViewField87";
            this.layoutViewField87.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField87.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField87.TextSize = new System.Drawing.Size(115, 20);
            this.colBaseBarCode.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colBaseBarCode.AppearanceCell.Options.UseBackColor = true;
            this.colBaseBarCode.Caption = "商品条码";
            this.colBaseBarCode.FieldName = "BaseBarCode";
            this.colBaseBarCode.LayoutViewField = this.layoutViewField45;
            this.colBaseBarCode.Name = "colBaseBarCode";
            this.layoutViewField45.EditorPreferredWidth = 20;
            this.layoutViewField45.Location = new System.Drawing.Point(207, 0);
            this.layoutViewField45.Name = "layoutViewField45";
            this.layoutViewField45.Size = new System.Drawing.Size(88, 27);
            this.layoutViewField45.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField45.TextSize = new System.Drawing.Size(52, 20);
            this.colInsideID.Caption = "InsideID";
            this.colInsideID.FieldName = "InsideID";
            this.colInsideID.LayoutViewField = this.layoutViewField92;
            this.colInsideID.Name = "colInsideID";
            this.layoutViewField92.EditorPreferredWidth = 20;
            this.layoutViewField92.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField92.Name = "layoutViewField92";
            this.layoutViewField92.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField92.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField92.TextSize = new System.Drawing.Size(115, 20);
            this.colIsChanged.Caption = "IsChanged";
            this.colIsChanged.FieldName = "IsChanged";
            this.colIsChanged.LayoutViewField = this.layoutViewField93;
            this.colIsChanged.Name = "colIsChanged";
            this.layoutViewField93.EditorPreferredWidth = 20;
            this.layoutViewField93.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField93.Name = "layoutViewField93";
            this.layoutViewField93.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField93.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField93.TextSize = new System.Drawing.Size(115, 20);
            this.colLastAuditeDate.Caption = "LastAuditeDate";
            this.colLastAuditeDate.FieldName = "LastAuditeDate";
            this.colLastAuditeDate.LayoutViewField = this.layoutViewField94;
            this.colLastAuditeDate.Name = "colLastAuditeDate";
            this.layoutViewField94.EditorPreferredWidth = 20;
            this.layoutViewField94.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField94.Name = "layoutViewField94";
            this.layoutViewField94.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField94.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField94.TextSize = new System.Drawing.Size(115, 20);
            this.colLastAuditeManCode.Caption = "LastAuditeManCode";
            this.colLastAuditeManCode.FieldName = "LastAuditeManCode";
            this.colLastAuditeManCode.LayoutViewField = this.layoutViewField95;
            this.colLastAuditeManCode.Name = "colLastAuditeManCode";
            this.layoutViewField95.EditorPreferredWidth = 20;
            this.layoutViewField95.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField95.Name = "layoutViewField95";
            this.layoutViewField95.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField95.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField95.TextSize = new System.Drawing.Size(115, 20);
            this.colLastAuditeManName.Caption = "LastAuditeManName";
            this.colLastAuditeManName.FieldName = "LastAuditeManName";
            this.colLastAuditeManName.LayoutViewField = this.layoutViewField96;
            this.colLastAuditeManName.Name = "colLastAuditeManName";
            this.layoutViewField96.EditorPreferredWidth = 20;
            this.layoutViewField96.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField96.Name = "layoutViewField96";
            this.layoutViewField96.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField96.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField96.TextSize = new System.Drawing.Size(115, 20);
            this.colOptReasonCode.Caption = "OptReasonCode";
            this.colOptReasonCode.FieldName = "OptReasonCode";
            this.colOptReasonCode.LayoutViewField = this.layoutViewField97;
            this.colOptReasonCode.Name = "colOptReasonCode";
            this.layoutViewField97.EditorPreferredWidth = 20;
            this.layoutViewField97.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField97.Name = "layoutViewField97";
            this.layoutViewField97.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField97.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField97.TextSize = new System.Drawing.Size(115, 20);
            this.colOptReasonName.Caption = "OptReasonName";
            this.colOptReasonName.FieldName = "OptReasonName";
            this.colOptReasonName.LayoutViewField = this.layoutViewField98;
            this.colOptReasonName.Name = "colOptReasonName";
            this.layoutViewField98.EditorPreferredWidth = 20;
            this.layoutViewField98.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField98.Name = "layoutViewField98";
            this.layoutViewField98.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField98.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField98.TextSize = new System.Drawing.Size(115, 20);
            this.colOptRemark.Caption = "OptRemark";
            this.colOptRemark.FieldName = "OptRemark";
            this.colOptRemark.LayoutViewField = this.layoutViewField99;
            this.colOptRemark.Name = "colOptRemark";
            this.layoutViewField99.EditorPreferredWidth = 20;
            this.layoutViewField99.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField99.Name = "layoutViewField99";
            this.layoutViewField99.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField99.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField99.TextSize = new System.Drawing.Size(115, 20);
            this.colOptType.Caption = "OptType";
            this.colOptType.FieldName = "OptType";
            this.colOptType.LayoutViewField = this.layoutViewField100;
            this.colOptType.Name = "colOptType";
            this.layoutViewField100.EditorPreferredWidth = 20;
            this.layoutViewField100.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField100.Name = "layoutViewField100";
            this.layoutViewField100.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField100.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField100.TextSize = new System.Drawing.Size(115, 20);
            this.colOptTypets.Caption = "OptTypets";
            this.colOptTypets.FieldName = "OptTypets";
            this.colOptTypets.LayoutViewField = this.layoutViewField101;
            this.colOptTypets.Name = "colOptTypets";
            this.layoutViewField101.EditorPreferredWidth = 20;
            this.layoutViewField101.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField101.Name = "layoutViewField101";
            this.layoutViewField101.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField101.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField101.TextSize = new System.Drawing.Size(115, 20);
            this.layoutViewColumn1.Caption = "layoutViewColumn1";
            this.layoutViewColumn1.ColumnEdit = this.wwww;
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField54;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            this.wwww.AutoHeight = false;
            this.wwww.Image = ((System.Drawing.Image)(resources.GetObject("wwww.Image")));
            this.wwww.Name = "wwww";
            this.wwww.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            this.layoutViewField54.EditorPreferredWidth = 341;
            this.layoutViewField54.Location = new System.Drawing.Point(31, 108);
            this.layoutViewField54.Name = "layoutViewField54";
            this.layoutViewField54.Size = new System.Drawing.Size(352, 27);
            this.layoutViewField54.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField54.TextToControlDistance = 0;
            this.layoutViewField54.TextVisible = false;
            this.layoutViewCard4.CustomizationFormText = "layoutViewTemplateCard";
            this.layoutViewCard4.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard4.GroupBordersVisible = false;
            this.layoutViewCard4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField15,
            this.layoutViewField16,
            this.layoutViewField44,
            this.layoutViewField45,
            this.layoutViewField46,
            this.layoutViewField47,
            this.layoutViewField48,
            this.layoutViewField49,
            this.layoutViewField50,
            this.layoutViewField51,
            this.layoutViewField52,
            this.Item24,
            this.layoutViewField53,
            this.layoutViewField54});
            this.layoutViewCard4.Name = "layoutViewTemplateCard";
            this.layoutViewCard4.Text = "TemplateCard";
            this.layoutViewCard2.CustomizationFormText = "layoutViewTemplateCard";
            this.layoutViewCard2.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard2.GroupBordersVisible = false;
            this.layoutViewCard2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Item1});
            this.layoutViewCard2.Name = "layoutViewCard2";
            this.layoutViewCard2.OptionsItemText.TextToControlDistance = 1;
            this.layoutViewCard2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewCard2.Text = "TemplateCard";
            this.Item1.CustomizationFormText = "item1";
            this.Item1.Location = new System.Drawing.Point(0, 0);
            this.Item1.Name = "Item1";
            this.Item1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Item1.Size = new System.Drawing.Size(976, 73);
            this.Item1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Item1.Text = "item1";
            this.simpleSeparator1.CustomizationFormText = "item1";
            this.simpleSeparator1.Location = new System.Drawing.Point(175, 81);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(729, 27);
            this.simpleSeparator1.Text = "simpleSeparator1";
            this.Item25.CustomizationFormText = "item1";
            this.Item25.Location = new System.Drawing.Point(275, 81);
            this.Item25.Name = "Item25";
            this.Item25.Size = new System.Drawing.Size(721, 27);
            this.Item25.Text = "simpleSeparator1";
            this.simpleSeparator4.CustomizationFormText = "item1";
            this.simpleSeparator4.Location = new System.Drawing.Point(85, 54);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(339, 27);
            this.simpleSeparator4.Text = "simpleSeparator5";
            // 
            // FrmCTFBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 484);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmCTFBill";
            this.Text = "证照录入";
            this.Shown += new System.EventHandler(this.FrmCTFBill_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCTFBill_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dpCTFSub.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCTFSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBillSubJionInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCTFSub)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dpCard.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gctx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsctf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvtx)).EndInit();
            this.dpOptRemark.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBillPicDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBillDetail)).EndInit();
            this.dpHelp.ResumeLayout(false);
            this.dockPanel6_Container.ResumeLayout(false);
            this.dpRemark.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCurrentCTFBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cedlsc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedlzj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAgentmadestring.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCategoryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSuppName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSuppCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNumberLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuildDate.Properties)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wwww)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            this.ResumeLayout(false);

        }




        #endregion
    }
}
