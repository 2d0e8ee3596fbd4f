namespace LANVELIN.WinClient
{
    partial class FrmLoadCTFGoodsSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoadCTFGoodsSet));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cbeGoodsPropCode = new DevExpress.XtraEditors.PopupContainerEdit();
            this.lblGoodsPropCode = new System.Windows.Forms.Label();
            this.txtSupplierCode = new DevExpress.XtraEditors.PopupContainerEdit();
            this.txtGoodsCode = new DevExpress.XtraEditors.PopupContainerEdit();
            this.bscurrentCTF = new System.Windows.Forms.BindingSource(this.components);
            this.lblGoodsCode = new System.Windows.Forms.Label();
            this.ceUndo = new DevExpress.XtraEditors.CheckEdit();
            this.cePass = new DevExpress.XtraEditors.CheckEdit();
            this.cePoc = new DevExpress.XtraEditors.CheckEdit();
            this.ceNormon = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbeGoodsMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barEixt = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            DevExpress.XtraEditors.LabelControl lblSupplierCode = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl lblGoodsMode = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeGoodsPropCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscurrentCTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUndo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNormon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeGoodsMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // lblSupplierCode
            // 
            lblSupplierCode.Location = new System.Drawing.Point(31, 43);
            lblSupplierCode.Name = "lblSupplierCode";
            lblSupplierCode.Size = new System.Drawing.Size(64, 14);
            lblSupplierCode.TabIndex = 143;
            lblSupplierCode.Text = "供应商编码:";
            // 
            // lblGoodsMode
            // 
            lblGoodsMode.Location = new System.Drawing.Point(30, 70);
            lblGoodsMode.Name = "lblGoodsMode";
            lblGoodsMode.Size = new System.Drawing.Size(52, 14);
            lblGoodsMode.TabIndex = 132;
            lblGoodsMode.Text = "商品方式:";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.cbeGoodsPropCode);
            this.groupControl2.Controls.Add(this.lblGoodsPropCode);
            this.groupControl2.Controls.Add(this.txtSupplierCode);
            this.groupControl2.Controls.Add(this.txtGoodsCode);
            this.groupControl2.Controls.Add(this.lblGoodsCode);
            this.groupControl2.Controls.Add(this.ceUndo);
            this.groupControl2.Controls.Add(this.cePass);
            this.groupControl2.Controls.Add(this.cePoc);
            this.groupControl2.Controls.Add(this.ceNormon);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(lblSupplierCode);
            this.groupControl2.Controls.Add(this.cbeGoodsMode);
            this.groupControl2.Controls.Add(lblGoodsMode);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 26);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(469, 224);
            this.groupControl2.TabIndex = 135;
            this.groupControl2.Text = "生成条件";
            // 
            // cbeGoodsPropCode
            // 
            this.cbeGoodsPropCode.Location = new System.Drawing.Point(105, 125);
            this.cbeGoodsPropCode.Name = "cbeGoodsPropCode";
            this.cbeGoodsPropCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeGoodsPropCode.Size = new System.Drawing.Size(313, 21);
            this.cbeGoodsPropCode.TabIndex = 154;
            // 
            // lblGoodsPropCode
            // 
            this.lblGoodsPropCode.AutoSize = true;
            this.lblGoodsPropCode.Location = new System.Drawing.Point(28, 128);
            this.lblGoodsPropCode.Name = "lblGoodsPropCode";
            this.lblGoodsPropCode.Size = new System.Drawing.Size(59, 14);
            this.lblGoodsPropCode.TabIndex = 153;
            this.lblGoodsPropCode.Text = "商品属性:";
            // 
            // txtSupplierCode
            // 
            this.txtSupplierCode.Location = new System.Drawing.Point(105, 40);
            this.txtSupplierCode.Name = "txtSupplierCode";
            this.txtSupplierCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSupplierCode.Size = new System.Drawing.Size(313, 21);
            this.txtSupplierCode.TabIndex = 152;
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.Location = new System.Drawing.Point(105, 98);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGoodsCode.Size = new System.Drawing.Size(313, 21);
            this.txtGoodsCode.TabIndex = 151;
            // 
            // lblGoodsCode
            // 
            this.lblGoodsCode.AutoSize = true;
            this.lblGoodsCode.Location = new System.Drawing.Point(27, 101);
            this.lblGoodsCode.Name = "lblGoodsCode";
            this.lblGoodsCode.Size = new System.Drawing.Size(59, 14);
            this.lblGoodsCode.TabIndex = 150;
            this.lblGoodsCode.Text = "商品编码:";
            // 
            // ceUndo
            // 
            this.ceUndo.Location = new System.Drawing.Point(268, 168);
            this.ceUndo.Name = "ceUndo";
            this.ceUndo.Properties.Caption = "必备未做";
            this.ceUndo.Size = new System.Drawing.Size(74, 19);
            this.ceUndo.TabIndex = 149;
            // 
            // cePass
            // 
            this.cePass.Location = new System.Drawing.Point(213, 168);
            this.cePass.Name = "cePass";
            this.cePass.Properties.Caption = "过期";
            this.cePass.Size = new System.Drawing.Size(50, 19);
            this.cePass.TabIndex = 148;
            // 
            // cePoc
            // 
            this.cePoc.Location = new System.Drawing.Point(157, 168);
            this.cePoc.Name = "cePoc";
            this.cePoc.Properties.Caption = "预警";
            this.cePoc.Size = new System.Drawing.Size(50, 19);
            this.cePoc.TabIndex = 147;
            // 
            // ceNormon
            // 
            this.ceNormon.Location = new System.Drawing.Point(103, 168);
            this.ceNormon.Name = "ceNormon";
            this.ceNormon.Properties.Caption = "正常";
            this.ceNormon.Size = new System.Drawing.Size(50, 19);
            this.ceNormon.TabIndex = 146;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(48, 171);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 145;
            this.labelControl1.Text = "索证状态:";
            // 
            // cbeGoodsMode
            // 
            this.cbeGoodsMode.Location = new System.Drawing.Point(105, 67);
            this.cbeGoodsMode.Name = "cbeGoodsMode";
            this.cbeGoodsMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeGoodsMode.Properties.Items.AddRange(new object[] {
            "商品名称",
            "商品货号",
            "商品条码"});
            this.cbeGoodsMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeGoodsMode.Size = new System.Drawing.Size(313, 21);
            this.cbeGoodsMode.TabIndex = 133;
            this.cbeGoodsMode.EditValueChanged += new System.EventHandler(this.cbeGoodsMode_EditValueChanged);
            this.cbeGoodsMode.SelectedIndexChanged += new System.EventHandler(this.cbeGoodsMode_SelectedIndexChanged);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEdit,
            this.barHelp,
            this.barEixt});
            this.barManager.MainMenu = this.bar2;
            this.barManager.MaxItemId = 3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEixt)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barEdit
            // 
            this.barEdit.Caption = "确认";
            this.barEdit.Id = 0;
            this.barEdit.ImageIndex = 14;
            this.barEdit.Name = "barEdit";
            this.barEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdit_ItemClick);
            // 
            // barHelp
            // 
            this.barHelp.Caption = "帮助";
            this.barHelp.Id = 1;
            this.barHelp.ImageIndex = 10;
            this.barHelp.Name = "barHelp";
            this.barHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barEixt
            // 
            this.barEixt.Caption = "退出";
            this.barEixt.Id = 2;
            this.barEixt.ImageIndex = 32;
            this.barEixt.Name = "barEixt";
            this.barEixt.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEixt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEixt_ItemClick);
            // 
            // FrmLoadCTFGoodsSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 250);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmLoadCTFGoodsSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品调入";
            this.Shown += new System.EventHandler(this.FrmLoadCTFGoodsSet_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeGoodsPropCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscurrentCTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUndo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNormon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeGoodsMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbeGoodsMode;
        private DevExpress.XtraEditors.CheckEdit ceUndo;
        private DevExpress.XtraEditors.CheckEdit cePass;
        private DevExpress.XtraEditors.CheckEdit cePoc;
        private DevExpress.XtraEditors.CheckEdit ceNormon;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label lblGoodsCode;
        private System.Windows.Forms.BindingSource bscurrentCTF;
        private DevExpress.XtraEditors.PopupContainerEdit txtSupplierCode;
        private DevExpress.XtraEditors.PopupContainerEdit txtGoodsCode;
        private System.Windows.Forms.Label lblGoodsPropCode;
        private DevExpress.XtraEditors.PopupContainerEdit cbeGoodsPropCode;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barEdit;
        private DevExpress.XtraBars.BarButtonItem barHelp;
        private DevExpress.XtraBars.BarButtonItem barEixt;
    }
}
