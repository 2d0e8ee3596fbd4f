namespace LANVELIN.WinClient
{
    partial class FrmCTFBill
    {
        private void InitializeGoodsView()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCTFBill));
            this.layoutViewField_layoutViewColumn48.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn48.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn48.Name = "layoutViewField_layoutViewColumn48";
            this.layoutViewField_layoutViewColumn48.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn48.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn48.TextSize = new System.Drawing.Size(115, 20);
            this.layoutViewColumn49.Caption = "OptType";
            this.layoutViewColumn49.FieldName = "OptType";
            this.layoutViewColumn49.LayoutViewField = this.layoutViewField_layoutViewColumn49;
            this.layoutViewColumn49.Name = "layoutViewColumn49";
            this.layoutViewField_layoutViewColumn49.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn49.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn49.Name = "layoutViewField_layoutViewColumn49";
            this.layoutViewField_layoutViewColumn49.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn49.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn49.TextSize = new System.Drawing.Size(115, 20);
            this.layoutViewColumn50.Caption = "OptTypets";
            this.layoutViewColumn50.FieldName = "OptTypets";
            this.layoutViewColumn50.LayoutViewField = this.layoutViewField_layoutViewColumn50;
            this.layoutViewColumn50.Name = "layoutViewColumn50";
            this.layoutViewField_layoutViewColumn50.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn50.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn50.Name = "layoutViewField_layoutViewColumn50";
            this.layoutViewField_layoutViewColumn50.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn50.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn50.TextSize = new System.Drawing.Size(115, 20);
            this.layoutViewColumn51.Caption = "layoutViewColumn4";
            this.layoutViewColumn51.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.layoutViewColumn51.LayoutViewField = this.layoutViewField91;
            this.layoutViewColumn51.Name = "layoutViewColumn51";
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemHyperLinkEdit2.Image")));
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            this.layoutViewField91.EditorPreferredWidth = 261;
            this.layoutViewField91.Location = new System.Drawing.Point(33, 108);
            this.layoutViewField91.Name = "layoutViewField91";
            this.layoutViewField91.Size = new System.Drawing.Size(272, 27);
            this.layoutViewField91.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField91.TextToControlDistance = 0;
            this.layoutViewField91.TextVisible = false;
            this.layoutViewCard5.CustomizationFormText = "layoutViewTemplateCard";
            this.layoutViewCard5.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard5.GroupBordersVisible = false;
            this.layoutViewCard5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField61,
            this.layoutViewField65,
            this.layoutViewField69,
            this.layoutViewField70,
            this.layoutViewField72,
            this.layoutViewField73,
            this.layoutViewField74,
            this.layoutViewField75,
            this.layoutViewField76,
            this.layoutViewField78,
            this.layoutViewField89,
            this.layoutViewField90,
            this.layoutViewField91});
            this.layoutViewCard5.Name = "layoutViewCard5";
            this.layoutViewCard5.Text = "TemplateCard";
            this.repositoryItemDateEdit5.AutoHeight = false;
            this.repositoryItemDateEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit5.Name = "repositoryItemDateEdit5";
            this.repositoryItemDateEdit5.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.layoutView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.layoutView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAgentmade1,
            this.colCTFCode2,
            this.colIsGood,
            this.colIsNeedAudit1,
            this.colCategoryCode1,
            this.colQuality1,
            this.colQualityString2,
            this.colEnterpriseNature1,
            this.colBuildDate2,
            this.colCTFEndDated1,
            this.colYAuditDated1,
            this.colPic1,
            this.colBillYM1,
            this.colAuditeCompleteSign2,
            this.colAuditeComplete1,
            this.colSupplierCode1,
            this.colSupplierName2,
            this.colAuditeReasonCode1,
            this.colAuditeReasonName1,
            this.colAuditeRemark1,
            this.colAuditeSign2,
            this.colAuditeSignst1,
            this.colSignst1,
            this.colAuditingChanged1,
            this.colBillNumber2,
            this.colCTFEndDate2,
            this.colYAuditDate2,
            this.colCTFGrantDate1,
            this.colCTFRemark2,
            this.colCTFTypeCode2,
            this.colCTFTypeName2,
            this.colGoodsCode1,
            this.colGoodsName1,
            this.colGoodsNo1,
            this.colBaseBarCode1,
            this.colInsideID1,
            this.colIsChanged1,
            this.colLastAuditeDate1,
            this.colLastAuditeManCode1,
            this.colLastAuditeManName1,
            this.colOptReasonCode1,
            this.colOptReasonName1,
            this.colOptRemark1,
            this.colOptType1,
            this.colOptTypets1,
            this.layoutViewColumn4});
            this.layoutView2.GridControl = this.gcDetail3;
            this.layoutView2.Name = "layoutView2";
            this.layoutView2.OptionsCustomization.AllowFilter = false;
            this.layoutView2.OptionsCustomization.AllowSort = false;
            this.colAgentmade1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colAgentmade1.AppearanceCell.Options.UseBackColor = true;
            this.colAgentmade1.Caption = "代理生产商名称";
            this.colAgentmade1.FieldName = "Agentmade";
            this.colAgentmade1.Name = "colAgentmade1";
            this.colAgentmade1.OptionsColumn.ReadOnly = true;
            this.colAgentmade1.Visible = true;
            this.colAgentmade1.VisibleIndex = 0;
            this.colCTFCode2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFCode2.AppearanceCell.Options.UseBackColor = true;
            this.colCTFCode2.Caption = "证照编码";
            this.colCTFCode2.FieldName = "CTFCode";
            this.colCTFCode2.Name = "colCTFCode2";
            this.colCTFCode2.Visible = true;
            this.colCTFCode2.VisibleIndex = 1;
            this.colIsGood.Caption = "IsGood";
            this.colIsGood.FieldName = "IsGood";
            this.colIsGood.Name = "colIsGood";
            this.colIsGood.Visible = true;
            this.colIsGood.VisibleIndex = 2;
            this.colIsNeedAudit1.Caption = "IsNeedAudit";
            this.colIsNeedAudit1.FieldName = "IsNeedAudit";
            this.colIsNeedAudit1.Name = "colIsNeedAudit1";
            this.colIsNeedAudit1.Visible = true;
            this.colIsNeedAudit1.VisibleIndex = 3;
            this.colCategoryCode1.Caption = "CategoryCode";
            this.colCategoryCode1.FieldName = "CategoryCode";
            this.colCategoryCode1.Name = "colCategoryCode1";
            this.colCategoryCode1.Visible = true;
            this.colCategoryCode1.VisibleIndex = 4;
            this.colQuality1.Caption = "Quality";
            this.colQuality1.FieldName = "Quality";
            this.colQuality1.Name = "colQuality1";
            this.colQuality1.Visible = true;
            this.colQuality1.VisibleIndex = 5;
            this.colQualityString2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colQualityString2.AppearanceCell.Options.UseBackColor = true;
            this.colQualityString2.Caption = "证照性质";
            this.colQualityString2.FieldName = "QualityString";
            this.colQualityString2.Name = "colQualityString2";
            this.colQualityString2.OptionsColumn.ReadOnly = true;
            this.colQualityString2.Visible = true;
            this.colQualityString2.VisibleIndex = 6;
            this.colEnterpriseNature1.Caption = "EnterpriseNature";
            this.colEnterpriseNature1.FieldName = "EnterpriseNature";
            this.colEnterpriseNature1.Name = "colEnterpriseNature1";
            this.colEnterpriseNature1.Visible = true;
            this.colEnterpriseNature1.VisibleIndex = 7;
            this.colBuildDate2.Caption = "BuildDate";
            this.colBuildDate2.FieldName = "BuildDate";
            this.colBuildDate2.Name = "colBuildDate2";
            this.colBuildDate2.Visible = true;
            this.colBuildDate2.VisibleIndex = 8;
            this.colCTFEndDated1.Caption = "CTFEndDated";
            this.colCTFEndDated1.FieldName = "CTFEndDated";
            this.colCTFEndDated1.Name = "colCTFEndDated1";
            this.colCTFEndDated1.Visible = true;
            this.colCTFEndDated1.VisibleIndex = 9;
            this.colYAuditDated1.Caption = "YAuditDated";
            this.colYAuditDated1.FieldName = "YAuditDated";
            this.colYAuditDated1.Name = "colYAuditDated1";
            this.colYAuditDated1.Visible = true;
            this.colYAuditDated1.VisibleIndex = 10;
            this.colPic1.Caption = "Pic";
            this.colPic1.ColumnEdit = this.repositoryItemPictureEdit3;
            this.colPic1.FieldName = "Pic";
            this.colPic1.Name = "colPic1";
            this.colPic1.Visible = true;
            this.colPic1.VisibleIndex = 11;
            this.colBillYM1.Caption = "BillYM";
            this.colBillYM1.FieldName = "BillYM";
            this.colBillYM1.Name = "colBillYM1";
            this.colBillYM1.Visible = true;
            this.colBillYM1.VisibleIndex = 12;
            this.colAuditeCompleteSign2.Caption = "AuditeCompleteSign";
            this.colAuditeCompleteSign2.FieldName = "AuditeCompleteSign";
            this.colAuditeCompleteSign2.Name = "colAuditeCompleteSign2";
            this.colAuditeCompleteSign2.Visible = true;
            this.colAuditeCompleteSign2.VisibleIndex = 13;
            this.colAuditeComplete1.Caption = "AuditeComplete";
            this.colAuditeComplete1.FieldName = "AuditeComplete";
            this.colAuditeComplete1.Name = "colAuditeComplete1";
            this.colAuditeComplete1.Visible = true;
            this.colAuditeComplete1.VisibleIndex = 14;
            this.colSupplierCode1.Caption = "SupplierCode";
            this.colSupplierCode1.FieldName = "SupplierCode";
            this.colSupplierCode1.Name = "colSupplierCode1";
            this.colSupplierCode1.Visible = true;
            this.colSupplierCode1.VisibleIndex = 15;
            this.colSupplierName2.Caption = "SupplierName";
            this.colSupplierName2.FieldName = "SupplierName";
            this.colSupplierName2.Name = "colSupplierName2";
            this.colSupplierName2.Visible = true;
            this.colSupplierName2.VisibleIndex = 16;
            this.colAuditeReasonCode1.Caption = "AuditeReasonCode";
            this.colAuditeReasonCode1.FieldName = "AuditeReasonCode";
            this.colAuditeReasonCode1.Name = "colAuditeReasonCode1";
            this.colAuditeReasonCode1.Visible = true;
            this.colAuditeReasonCode1.VisibleIndex = 17;
            this.colAuditeReasonName1.Caption = "AuditeReasonName";
            this.colAuditeReasonName1.FieldName = "AuditeReasonName";
            this.colAuditeReasonName1.Name = "colAuditeReasonName1";
            this.colAuditeReasonName1.Visible = true;
            this.colAuditeReasonName1.VisibleIndex = 18;
            this.colAuditeRemark1.Caption = "AuditeRemark";
            this.colAuditeRemark1.FieldName = "AuditeRemark";
            this.colAuditeRemark1.Name = "colAuditeRemark1";
            this.colAuditeRemark1.Visible = true;
            this.colAuditeRemark1.VisibleIndex = 19;
            this.colAuditeSign2.Caption = "AuditeSign";
            this.colAuditeSign2.FieldName = "AuditeSign";
            this.colAuditeSign2.Name = "colAuditeSign2";
            this.colAuditeSign2.Visible = true;
            this.colAuditeSign2.VisibleIndex = 20;
            this.colAuditeSignst1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colAuditeSignst1.AppearanceCell.Options.UseBackColor = true;
            this.colAuditeSignst1.Caption = "审核标志";
            this.colAuditeSignst1.FieldName = "AuditeSignst";
            this.colAuditeSignst1.Name = "colAuditeSignst1";
            this.colAuditeSignst1.Visible = true;
            this.colAuditeSignst1.VisibleIndex = 21;
            this.colSignst1.Caption = "Signst";
            this.colSignst1.FieldName = "Signst";
            this.colSignst1.Name = "colSignst1";
            this.colSignst1.Visible = true;
            this.colSignst1.VisibleIndex = 22;
            this.colAuditingChanged1.Caption = "AuditingChanged";
            this.colAuditingChanged1.FieldName = "AuditingChanged";
            this.colAuditingChanged1.Name = "colAuditingChanged1";
            this.colAuditingChanged1.Visible = true;
            this.colAuditingChanged1.VisibleIndex = 23;
            this.colBillNumber2.Caption = "BillNumber";
            this.colBillNumber2.FieldName = "BillNumber";
            this.colBillNumber2.Name = "colBillNumber2";
            this.colBillNumber2.Visible = true;
            this.colBillNumber2.VisibleIndex = 24;
            this.colCTFEndDate2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFEndDate2.AppearanceCell.Options.UseBackColor = true;
            this.colCTFEndDate2.Caption = "发证日期";
            this.colCTFEndDate2.ColumnEdit = this.repositoryItemDateEdit4;
            this.colCTFEndDate2.FieldName = "YAuditDated";
            this.colCTFEndDate2.Name = "colCTFEndDate2";
            this.colCTFEndDate2.Visible = true;
            this.colCTFEndDate2.VisibleIndex = 25;
            this.colYAuditDate2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colYAuditDate2.AppearanceCell.Options.UseBackColor = true;
            this.colYAuditDate2.Caption = "证照备注";
            this.colYAuditDate2.FieldName = "CTFRemark";
            this.colYAuditDate2.Name = "colYAuditDate2";
            this.colYAuditDate2.Visible = true;
            this.colYAuditDate2.VisibleIndex = 26;
            this.colCTFGrantDate1.Caption = "CTFGrantDate";
            this.colCTFGrantDate1.FieldName = "CTFGrantDate";
            this.colCTFGrantDate1.Name = "colCTFGrantDate1";
            this.colCTFGrantDate1.Visible = true;
            this.colCTFGrantDate1.VisibleIndex = 27;
            this.colCTFRemark2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFRemark2.AppearanceCell.Options.UseBackColor = true;
            this.colCTFRemark2.Caption = "证照结束日期";
            this.colCTFRemark2.ColumnEdit = this.repositoryItemDateEdit7;
            this.colCTFRemark2.FieldName = "CTFEndDated";
            this.colCTFRemark2.Name = "colCTFRemark2";
            this.colCTFRemark2.Visible = true;
            this.colCTFRemark2.VisibleIndex = 28;
            this.colCTFTypeCode2.Caption = "CTFTypeCode";
            this.colCTFTypeCode2.FieldName = "CTFTypeCode";
            this.colCTFTypeCode2.Name = "colCTFTypeCode2";
            this.colCTFTypeCode2.Visible = true;
            this.colCTFTypeCode2.VisibleIndex = 29;
            this.colCTFTypeName2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFTypeName2.AppearanceCell.Options.UseBackColor = true;
            this.colCTFTypeName2.Caption = "证照分类名称";
            this.colCTFTypeName2.FieldName = "CTFTypeName";
            this.colCTFTypeName2.Name = "colCTFTypeName2";
            this.colCTFTypeName2.Visible = true;
            this.colCTFTypeName2.VisibleIndex = 30;
            this.colGoodsCode1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colGoodsCode1.AppearanceCell.Options.UseBackColor = true;
            this.colGoodsCode1.Caption = "品类编码";
            this.colGoodsCode1.FieldName = "GoodsCode";
            this.colGoodsCode1.Name = "colGoodsCode1";
            this.colGoodsCode1.Visible = true;
            this.colGoodsCode1.VisibleIndex = 31;
            this.colGoodsName1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colGoodsName1.AppearanceCell.Options.UseBackColor = true;
            this.colGoodsName1.Caption = "品类名称";
            this.colGoodsName1.FieldName = "GoodsName";
            this.colGoodsName1.Name = "colGoodsName1";
            this.colGoodsName1.Visible = true;
            this.colGoodsName1.VisibleIndex = 32;
            this.colGoodsNo1.Caption = "GoodsNo";
            this.colGoodsNo1.FieldName = "GoodsNo";
            this.colGoodsNo1.Name = "colGoodsNo1";
            this.colGoodsNo1.Visible = true;
            this.colGoodsNo1.VisibleIndex = 33;
            this.colBaseBarCode1.Caption = "BaseBarCode";
            this.colBaseBarCode1.FieldName = "BaseBarCode";
            this.colBaseBarCode1.Name = "colBaseBarCode1";
            this.colBaseBarCode1.Visible = true;
            this.colBaseBarCode1.VisibleIndex = 34;
            this.colInsideID1.Caption = "InsideID";
            this.colInsideID1.FieldName = "InsideID";
            this.colInsideID1.Name = "colInsideID1";
            this.colInsideID1.Visible = true;
            this.colInsideID1.VisibleIndex = 35;
            this.colIsChanged1.Caption = "IsChanged";
            this.colIsChanged1.FieldName = "IsChanged";
            this.colIsChanged1.Name = "colIsChanged1";
            this.colIsChanged1.Visible = true;
            this.colIsChanged1.VisibleIndex = 36;
            this.colLastAuditeDate1.Caption = "LastAuditeDate";
            this.colLastAuditeDate1.FieldName = "LastAuditeDate";
            this.colLastAuditeDate1.Name = "colLastAuditeDate1";
            this.colLastAuditeDate1.Visible = true;
            this.colLastAuditeDate1.VisibleIndex = 37;
            this.colLastAuditeManCode1.Caption = "LastAuditeManCode";
            this.colLastAuditeManCode1.FieldName = "LastAuditeManCode";
            this.colLastAuditeManCode1.Name = "colLastAuditeManCode1";
            this.colLastAuditeManCode1.Visible = true;
            this.colLastAuditeManCode1.VisibleIndex = 38;
            this.colLastAuditeManName1.Caption = "LastAuditeManName";
            this.colLastAuditeManName1.FieldName = "LastAuditeManName";
            this.colLastAuditeManName1.Name = "colLastAuditeManName1";
            this.colLastAuditeManName1.Visible = true;
            this.colLastAuditeManName1.VisibleIndex = 39;
            this.colOptReasonCode1.Caption = "OptReasonCode";
            this.colOptReasonCode1.FieldName = "OptReasonCode";
            this.colOptReasonCode1.Name = "colOptReasonCode1";
            this.colOptReasonCode1.Visible = true;
            this.colOptReasonCode1.VisibleIndex = 40;
            this.colOptReasonName1.Caption = "OptReasonName";
            this.colOptReasonName1.FieldName = "OptReasonName";
            this.colOptReasonName1.Name = "colOptReasonName1";
            this.colOptReasonName1.Visible = true;
            this.colOptReasonName1.VisibleIndex = 41;
            this.colOptRemark1.Caption = "OptRemark";
            this.colOptRemark1.FieldName = "OptRemark";
            this.colOptRemark1.Name = "colOptRemark1";
            this.colOptRemark1.Visible = true;
            this.colOptRemark1.VisibleIndex = 42;
            this.colOptType1.Caption = "OptType";
            this.colOptType1.FieldName = "OptType";
            this.colOptType1.Name = "colOptType1";
            this.colOptType1.Visible = true;
            this.colOptType1.VisibleIndex = 43;
            this.colOptTypets1.Caption = "OptTypets";
            this.colOptTypets1.FieldName = "OptTypets";
            this.colOptTypets1.Name = "colOptTypets1";
            this.colOptTypets1.Visible = true;
            this.colOptTypets1.VisibleIndex = 44;
            this.layoutViewColumn4.Caption = "layoutViewColumn4";
            this.layoutViewColumn4.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.layoutViewColumn4.Name = "layoutViewColumn4";
            this.layoutViewColumn4.Visible = true;
            this.layoutViewColumn4.VisibleIndex = 45;
            this.gcDetail1.DataSource = this.bsCTFBillDetail;
            this.gcDetail1.Location = new System.Drawing.Point(309, 3);
            this.gcDetail1.MainView = this.layoutView1;
            this.gcDetail1.Name = "gcDetail1";
            this.gcDetail1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3,
            this.repositoryItemPictureEdit2,
            this.wwww});
            this.gcDetail1.Size = new System.Drawing.Size(304, 199);
            this.gcDetail1.TabIndex = 1;
            this.gcDetail1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView1});
            this.layoutView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.layoutView1.CardMinSize = new System.Drawing.Size(383, 139);
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colAgentmade,
            this.colCTFCode1,
            this.colIsNeedAudit,
            this.colCategoryCode,
            this.colQuality,
            this.colQualityString1,
            this.colEnterpriseNature,
            this.colBuildDate1,
            this.colCTFEndDated,
            this.colYAuditDated,
            this.colPic,
            this.colBillYM,
            this.colAuditeCompleteSign1,
            this.colAuditeComplete,
            this.colSupplierCode,
            this.colSupplierName1,
            this.colAuditeReasonCode,
            this.colAuditeReasonName,
            this.colAuditeRemark,
            this.colAuditeSign1,
            this.colAuditeSignst,
            this.colSignst,
            this.colAuditingChanged,
            this.colBillNumber1,
            this.colCTFEndDate1,
            this.colYAuditDate1,
            this.colCTFGrantDate,
            this.colCTFRemark1,
            this.colCTFTypeCode1,
            this.colCTFTypeName1,
            this.colGoodsCode,
            this.colGoodsName,
            this.colGoodsNo,
            this.colBaseBarCode,
            this.colInsideID,
            this.colIsChanged,
            this.colLastAuditeDate,
            this.colLastAuditeManCode,
            this.colLastAuditeManName,
            this.colOptReasonCode,
            this.colOptReasonName,
            this.colOptRemark,
            this.colOptType,
            this.colOptTypets,
            this.layoutViewColumn1});
            this.layoutView1.GridControl = this.gcDetail1;
            this.layoutView1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField55,
            this.layoutViewField59,
            this.layoutViewField60,
            this.layoutViewField64,
            this.layoutViewField66,
            this.layoutViewField68,
            this.layoutViewField71,
            this.layoutViewField77,
            this.layoutViewField81,
            this.layoutViewField83,
            this.layoutViewField87,
            this.layoutViewField92,
            this.layoutViewField93,
            this.layoutViewField94,
            this.layoutViewField95,
            this.layoutViewField96,
            this.layoutViewField97,
            this.layoutViewField98,
            this.layoutViewField99,
            this.layoutViewField100,
            this.layoutViewField101});
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsCustomization.AllowFilter = false;
            this.layoutView1.OptionsCustomization.AllowSort = false;
            this.layoutView1.OptionsItemText.AlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AutoSize;
            this.layoutView1.OptionsMultiRecordMode.StretchCardToViewWidth = true;
            this.layoutView1.OptionsView.CardArrangeRule = DevExpress.XtraGrid.Views.Layout.LayoutCardArrangeRule.AllowPartialCards;
            this.layoutView1.OptionsView.ShowCardCaption = false;
            this.layoutView1.OptionsView.ShowCardExpandButton = false;
            this.layoutView1.OptionsView.ShowCardFieldBorders = true;
            this.layoutView1.OptionsView.ShowCardLines = false;
            this.layoutView1.OptionsView.ShowHeaderPanel = false;
            this.layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.layoutView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.layoutViewColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.layoutView1.TemplateCard = this.layoutViewCard4;
            this.layoutView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
            this.layoutView1.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvDetail_BeforeLeaveRow);
            this.layoutView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.layoutView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvDetail_MouseDown);
            this.layoutView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvDetail_KeyDown);
            this.colAgentmade.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colAgentmade.AppearanceCell.Options.UseBackColor = true;
            this.colAgentmade.Caption = "代理生产商";
            this.colAgentmade.FieldName = "Agentmade";
            this.colAgentmade.LayoutViewField = null;
            this.colAgentmade.Name = "colAgentmade";
            this.colAgentmade.OptionsColumn.ReadOnly = true;
            this.colCTFCode1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFCode1.AppearanceCell.Options.UseBackColor = true;
            this.colCTFCode1.Caption = "证照编码";
            this.colCTFCode1.FieldName = "CTFCode";
            this.colCTFCode1.LayoutViewField = this.layoutViewField52;
            this.colCTFCode1.Name = "colCTFCode1";
            this.layoutViewField52.EditorPreferredWidth = 20;
            this.layoutViewField52.Location = new System.Drawing.Point(119, 27);
            this.layoutViewField52.Name = "layoutViewField52";
            this.layoutViewField52.Size = new System.Drawing.Size(88, 27);
            this.layoutViewField52.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField52.TextSize = new System.Drawing.Size(52, 20);
            this.colIsNeedAudit.Caption = "IsNeedAudit";
            this.colIsNeedAudit.FieldName = "IsNeedAudit";
            this.colIsNeedAudit.LayoutViewField = null;
            this.colIsNeedAudit.Name = "colIsNeedAudit";
            this.colCategoryCode.Caption = "CategoryCode";
            this.colCategoryCode.FieldName = "CategoryCode";
            this.colCategoryCode.LayoutViewField = null;
            this.colCategoryCode.Name = "colCategoryCode";
            this.colQuality.Caption = "Quality";
            this.colQuality.FieldName = "Quality";
            this.colQuality.LayoutViewField = null;
            this.colQuality.Name = "colQuality";
            this.colQualityString1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colQualityString1.AppearanceCell.Options.UseBackColor = true;
            this.colQualityString1.Caption = "证照性质";
            this.colQualityString1.FieldName = "QualityString";
            this.colQualityString1.LayoutViewField = this.layoutViewField47;
            this.colQualityString1.Name = "colQualityString1";
            this.colQualityString1.OptionsColumn.ReadOnly = true;
            this.layoutViewField47.EditorPreferredWidth = 108;
            this.layoutViewField47.Location = new System.Drawing.Point(207, 27);
            this.layoutViewField47.Name = "layoutViewField47";
            this.layoutViewField47.Size = new System.Drawing.Size(176, 27);
            this.layoutViewField47.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField47.TextSize = new System.Drawing.Size(52, 20);
            this.colEnterpriseNature.Caption = "EnterpriseNature";
            this.colEnterpriseNature.FieldName = "EnterpriseNature";
            this.colEnterpriseNature.LayoutViewField = null;
            this.colEnterpriseNature.Name = "colEnterpriseNature";
            this.colBuildDate1.Caption = "BuildDate";
            this.colBuildDate1.FieldName = "BuildDate";
            this.colBuildDate1.LayoutViewField = null;
            this.colBuildDate1.Name = "colBuildDate1";
            this.colCTFEndDated.Caption = "CTFEndDated";
            this.colCTFEndDated.FieldName = "CTFEndDated";
            this.colCTFEndDated.LayoutViewField = null;
            this.colCTFEndDated.Name = "colCTFEndDated";
            this.colYAuditDated.Caption = "YAuditDated";
            this.colYAuditDated.FieldName = "YAuditDated";
            this.colYAuditDated.LayoutViewField = null;
            this.colYAuditDated.Name = "colYAuditDated";
            this.colPic.Caption = "Pic";
            this.colPic.ColumnEdit = this.repositoryItemPictureEdit2;
            this.colPic.FieldName = "Pic";
            this.colPic.LayoutViewField = this.layoutViewField15;
            this.colPic.Name = "colPic";
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.DoubleClick += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            this.layoutViewField15.EditorPreferredWidth = 20;
            this.layoutViewField15.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField15.Name = "layoutViewField15";
            this.layoutViewField15.Size = new System.Drawing.Size(31, 135);
            this.layoutViewField15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField15.TextToControlDistance = 0;
            this.layoutViewField15.TextVisible = false;
            this.colBillYM.Caption = "BillYM";
            this.colBillYM.FieldName = "BillYM";
            this.colBillYM.LayoutViewField = null;
            this.colBillYM.Name = "colBillYM";
            this.colAuditeCompleteSign1.Caption = "AuditeCompleteSign";
            this.colAuditeCompleteSign1.FieldName = "AuditeCompleteSign";
            this.colAuditeCompleteSign1.LayoutViewField = null;
            this.colAuditeCompleteSign1.Name = "colAuditeCompleteSign1";
            this.colAuditeComplete.Caption = "AuditeComplete";
            this.colAuditeComplete.FieldName = "AuditeComplete";
            this.colAuditeComplete.LayoutViewField = this.layoutViewField55;
            this.colAuditeComplete.Name = "colAuditeComplete";
            this.layoutViewField55.EditorPreferredWidth = 20;
            this.layoutViewField55.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField55.Name = "layoutViewField55";
            this.layoutViewField55.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField55.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField55.TextSize = new System.Drawing.Size(115, 20);
            this.colSupplierCode.Caption = "SupplierCode";
            this.colSupplierCode.FieldName = "SupplierCode";
            this.colSupplierCode.LayoutViewField = this.layoutViewField59;
            this.colSupplierCode.Name = "colSupplierCode";
            this.layoutViewField59.EditorPreferredWidth = 20;
            this.layoutViewField59.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField59.Name = "layoutViewField59";
            this.layoutViewField59.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField59.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField59.TextSize = new System.Drawing.Size(115, 20);
            this.colSupplierName1.Caption = "SupplierName";
            this.colSupplierName1.FieldName = "SupplierName";
            this.colSupplierName1.LayoutViewField = this.layoutViewField60;
            this.colSupplierName1.Name = "colSupplierName1";
            this.layoutViewField60.EditorPreferredWidth = 20;
            this.layoutViewField60.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField60.Name = "layoutViewField60";
            this.layoutViewField60.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField60.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField60.TextSize = new System.Drawing.Size(115, 20);
            this.colAuditeReasonCode.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.colAuditeReasonCode.AppearanceCell.Options.UseBackColor = true;
            this.colAuditeReasonCode.Caption = "审核重改原因编码";
            this.colAuditeReasonCode.FieldName = "AuditeReasonCode";
            this.colAuditeReasonCode.LayoutViewField = this.Item24;
            this.colAuditeReasonCode.Name = "colAuditeReasonCode";
            this.colAuditeReasonCode.OptionsColumn.ReadOnly = true;
            this.Item24.EditorPreferredWidth = 60;
            this.Item24.Location = new System.Drawing.Point(31, 81);
            this.Item24.Name = "Item24";
            this.Item24.Size = new System.Drawing.Size(176, 27);
            this.Item24.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item24.TextSize = new System.Drawing.Size(100, 20);
            this.colAuditeReasonName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.colAuditeReasonName.AppearanceCell.Options.UseBackColor = true;
            this.colAuditeReasonName.Caption = "审核重改原因名称";
            this.colAuditeReasonName.FieldName = "AuditeReasonName";
            this.colAuditeReasonName.LayoutViewField = this.layoutViewField53;
            this.colAuditeReasonName.Name = "colAuditeReasonName";
            this.colAuditeReasonName.OptionsColumn.ReadOnly = true;
            this.layoutViewField53.EditorPreferredWidth = 60;
            this.layoutViewField53.Location = new System.Drawing.Point(207, 81);
            this.layoutViewField53.Name = "layoutViewField53";
            this.layoutViewField53.Size = new System.Drawing.Size(176, 27);
            this.layoutViewField53.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField53.TextSize = new System.Drawing.Size(100, 20);
            this.colAuditeRemark.Caption = "AuditeRemark";
            this.colAuditeRemark.FieldName = "AuditeRemark";
            this.colAuditeRemark.LayoutViewField = this.layoutViewField64;
            this.colAuditeRemark.Name = "colAuditeRemark";
            this.layoutViewField64.EditorPreferredWidth = 20;
            this.layoutViewField64.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField64.Name = "layoutViewField64";
            this.layoutViewField64.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField64.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField64.TextSize = new System.Drawing.Size(115, 20);
            this.colAuditeSign1.Caption = "AuditeSign";
            this.colAuditeSign1.FieldName = "AuditeSign";
            this.colAuditeSign1.LayoutViewField = this.layoutViewField66;
            this.colAuditeSign1.Name = "colAuditeSign1";
            this.layoutViewField66.EditorPreferredWidth = 20;
            this.layoutViewField66.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField66.Name = "layoutViewField66";
            this.layoutViewField66.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField66.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField66.TextSize = new System.Drawing.Size(115, 20);
            this.colAuditeSignst.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colAuditeSignst.AppearanceCell.Options.UseBackColor = true;
            this.colAuditeSignst.Caption = "审核状态";
            this.colAuditeSignst.FieldName = "AuditeSignst";
            this.colAuditeSignst.LayoutViewField = this.layoutViewField48;
            this.colAuditeSignst.Name = "colAuditeSignst";
            this.colAuditeSignst.OptionsColumn.ReadOnly = true;
            this.layoutViewField48.EditorPreferredWidth = 20;
            this.layoutViewField48.Location = new System.Drawing.Point(295, 0);
            this.layoutViewField48.Name = "layoutViewField48";
            this.layoutViewField48.Size = new System.Drawing.Size(88, 27);
            this.layoutViewField48.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField48.TextSize = new System.Drawing.Size(52, 20);
            this.colSignst.Caption = "Signst";
            this.colSignst.FieldName = "Signst";
            this.colSignst.LayoutViewField = this.layoutViewField68;
            this.colSignst.Name = "colSignst";
            this.layoutViewField68.EditorPreferredWidth = 20;
            this.layoutViewField68.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField68.Name = "layoutViewField68";
            this.layoutViewField68.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField68.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField68.TextSize = new System.Drawing.Size(115, 20);
            this.colAuditingChanged.Caption = "AuditingChanged";
            this.colAuditingChanged.FieldName = "AuditingChanged";
            this.colAuditingChanged.LayoutViewField = this.layoutViewField71;
            this.colAuditingChanged.Name = "colAuditingChanged";
            this.layoutViewField71.EditorPreferredWidth = 20;
            this.layoutViewField71.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField71.Name = "layoutViewField71";
            this.layoutViewField71.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField71.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField71.TextSize = new System.Drawing.Size(115, 20);
            this.colBillNumber1.Caption = "BillNumber";
            this.colBillNumber1.FieldName = "BillNumber";
            this.colBillNumber1.LayoutViewField = this.layoutViewField77;
            this.colBillNumber1.Name = "colBillNumber1";
            this.layoutViewField77.EditorPreferredWidth = 20;
            this.layoutViewField77.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField77.Name = "layoutViewField77";
            this.layoutViewField77.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField77.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField77.TextSize = new System.Drawing.Size(115, 20);
            this.colCTFEndDate1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFEndDate1.AppearanceCell.Options.UseBackColor = true;
            this.colCTFEndDate1.Caption = "有效期至";
            this.colCTFEndDate1.ColumnEdit = this.repositoryItemDateEdit3;
            this.colCTFEndDate1.FieldName = "CTFEndDated";
            this.colCTFEndDate1.LayoutViewField = this.layoutViewField51;
            this.colCTFEndDate1.Name = "colCTFEndDate1";
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.layoutViewField51.EditorPreferredWidth = 20;
            this.layoutViewField51.Location = new System.Drawing.Point(119, 54);
            this.layoutViewField51.Name = "layoutViewField51";
            this.layoutViewField51.Size = new System.Drawing.Size(88, 27);
            this.layoutViewField51.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField51.TextSize = new System.Drawing.Size(52, 20);
            this.colYAuditDate1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colYAuditDate1.AppearanceCell.Options.UseBackColor = true;
            this.colYAuditDate1.Caption = "发证日期";
            this.colYAuditDate1.ColumnEdit = this.repositoryItemDateEdit2;
            this.colYAuditDate1.FieldName = "YAuditDated";
            this.colYAuditDate1.LayoutViewField = this.layoutViewField50;
            this.colYAuditDate1.Name = "colYAuditDate1";
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.EditValueChanged += new System.EventHandler(this.repositoryItemDateEdit2_EditValueChanged);
            this.layoutViewField50.EditorPreferredWidth = 20;
            this.layoutViewField50.Location = new System.Drawing.Point(31, 54);
            this.layoutViewField50.Name = "layoutViewField50";
            this.layoutViewField50.Size = new System.Drawing.Size(88, 27);
            this.layoutViewField50.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField50.TextSize = new System.Drawing.Size(52, 20);
            this.colCTFGrantDate.Caption = "CTFGrantDate";
            this.colCTFGrantDate.FieldName = "CTFGrantDate";
            this.colCTFGrantDate.LayoutViewField = this.layoutViewField81;
            this.colCTFGrantDate.Name = "colCTFGrantDate";
            this.layoutViewField81.EditorPreferredWidth = 20;
            this.layoutViewField81.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField81.Name = "layoutViewField81";
            this.layoutViewField81.Size = new System.Drawing.Size(389, 156);
            this.layoutViewField81.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField81.TextSize = new System.Drawing.Size(115, 20);
            this.colCTFRemark1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFRemark1.AppearanceCell.Options.UseBackColor = true;
            this.colCTFRemark1.Caption = "证照备注";
            this.colCTFRemark1.FieldName = "CTFRemark";
            this.colCTFRemark1.LayoutViewField = this.layoutViewField49;
        }
    }
}
