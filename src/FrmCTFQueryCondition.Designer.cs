namespace LANVELIN.WinClient
{
    partial class FrmCTFQueryCondition
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCTFQueryCondition));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.txtFieldValue = new DevExpress.XtraEditors.TextEdit();
            this.lueRelation = new DevExpress.XtraEditors.LookUpEdit();
            this.bsRelation = new System.Windows.Forms.BindingSource(this.components);
            this.lueOper = new DevExpress.XtraEditors.LookUpEdit();
            this.bsOper = new System.Windows.Forms.BindingSource(this.components);
            this.lueField = new DevExpress.XtraEditors.LookUpEdit();
            this.bsField = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lueSunField = new DevExpress.XtraEditors.LookUpEdit();
            this.bsSunField = new System.Windows.Forms.BindingSource(this.components);
            this.lblSunField = new DevExpress.XtraEditors.LabelControl();
            this.gcPrefixCondition = new Galvilix.Client.BizGridControl.MyGridControl();
            this.gvPrefixCondition = new Galvilix.Client.BizGridControl.MyGridView();
            this.gcolNumSqe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fieldTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSunField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.operLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolFieldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRealation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lastRelationLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolFiledVar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFieldSunVar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolIsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtEditOper = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnModify = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRelation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSunField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSunField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrefixCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrefixCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastRelationLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dateEdit);
            this.panelControl1.Controls.Add(this.txtFieldValue);
            this.panelControl1.Controls.Add(this.lueRelation);
            this.panelControl1.Controls.Add(this.lueOper);
            this.panelControl1.Controls.Add(this.lueField);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Location = new System.Drawing.Point(1, 1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(657, 46);
            this.panelControl1.TabIndex = 0;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(342, 8);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit.Size = new System.Drawing.Size(107, 21);
            this.dateEdit.TabIndex = 1;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            // 
            // txtFieldValue
            // 
            this.txtFieldValue.Location = new System.Drawing.Point(342, 8);
            this.txtFieldValue.Name = "txtFieldValue";
            this.txtFieldValue.Size = new System.Drawing.Size(107, 21);
            this.txtFieldValue.TabIndex = 2;
            // 
            // lueRelation
            // 
            this.lueRelation.Location = new System.Drawing.Point(512, 8);
            this.lueRelation.Name = "lueRelation";
            this.lueRelation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRelation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "key", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
            this.lueRelation.Properties.DataSource = this.bsRelation;
            this.lueRelation.Properties.DisplayMember = "Value";
            this.lueRelation.Properties.NullText = "";
            this.lueRelation.Properties.ValueMember = "Key";
            this.lueRelation.Size = new System.Drawing.Size(82, 21);
            this.lueRelation.TabIndex = 1;
            // 
            // lueOper
            // 
            this.lueOper.Location = new System.Drawing.Point(223, 8);
            this.lueOper.Name = "lueOper";
            this.lueOper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOper.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "key", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
            this.lueOper.Properties.DataSource = this.bsOper;
            this.lueOper.Properties.DisplayMember = "Value";
            this.lueOper.Properties.NullText = "";
            this.lueOper.Properties.ValueMember = "Key";
            this.lueOper.Size = new System.Drawing.Size(73, 21);
            this.lueOper.TabIndex = 1;
            // 
            // lueField
            // 
            this.lueField.Location = new System.Drawing.Point(47, 8);
            this.lueField.Name = "lueField";
            this.lueField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Key", 39, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
            this.lueField.Properties.DataSource = this.bsField;
            this.lueField.Properties.DisplayMember = "Value";
            this.lueField.Properties.NullText = "";
            this.lueField.Properties.ValueMember = "Key";
            this.lueField.Size = new System.Drawing.Size(83, 21);
            this.lueField.TabIndex = 1;
            this.lueField.EditValueChanged += new System.EventHandler(this.lueField_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "字段：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(480, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "关系：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(320, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "值：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(172, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "操作符：";
            // 
            // lueSunField
            // 
            this.lueSunField.Location = new System.Drawing.Point(15, 25);
            this.lueSunField.Name = "lueSunField";
            this.lueSunField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSunField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Key", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueSunField.Properties.DataSource = this.bsSunField;
            this.lueSunField.Properties.DisplayMember = "Value";
            this.lueSunField.Properties.NullText = "";
            this.lueSunField.Properties.ValueMember = "Key";
            this.lueSunField.Size = new System.Drawing.Size(68, 21);
            this.lueSunField.TabIndex = 1;
            this.lueSunField.Visible = false;
            // 
            // lblSunField
            // 
            this.lblSunField.Location = new System.Drawing.Point(18, 5);
            this.lblSunField.Name = "lblSunField";
            this.lblSunField.Size = new System.Drawing.Size(48, 14);
            this.lblSunField.TabIndex = 0;
            this.lblSunField.Text = "子字段：";
            this.lblSunField.Visible = false;
            // 
            // gcPrefixCondition
            // 
            this.gcPrefixCondition.Location = new System.Drawing.Point(1, 45);
            this.gcPrefixCondition.MainView = this.gvPrefixCondition;
            this.gcPrefixCondition.Name = "gcPrefixCondition";
            this.gcPrefixCondition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.fieldTextEdit,
            this.txtEditOper,
            this.operLookUpEdit,
            this.lastRelationLookUpEdit});
            this.gcPrefixCondition.Size = new System.Drawing.Size(657, 267);
            this.gcPrefixCondition.TabIndex = 1;
            this.gcPrefixCondition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrefixCondition});
            // 
            // gvPrefixCondition
            // 
            this.gvPrefixCondition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolNumSqe,
            this.gcolField,
            this.gcolSunField,
            this.gcolOper,
            this.gcolFieldValue,
            this.gcolRealation,
            this.gcolFiledVar,
            this.gcolFieldSunVar,
            this.gcolIsType});
            this.gvPrefixCondition.GridControl = this.gcPrefixCondition;
            this.gvPrefixCondition.Name = "gvPrefixCondition";
            this.gvPrefixCondition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPrefixCondition.OptionsView.ShowGroupPanel = false;
            this.gvPrefixCondition.OptionsView.ShowIndicator = false;
            this.gvPrefixCondition.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPrefixCondition_FocusedRowChanged);
            // 
            // gcolNumSqe
            // 
            this.gcolNumSqe.Caption = "序号";
            this.gcolNumSqe.FieldName = "序号";
            this.gcolNumSqe.Name = "gcolNumSqe";
            this.gcolNumSqe.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcolNumSqe.OptionsColumn.ReadOnly = true;
            this.gcolNumSqe.OptionsFilter.AllowFilter = false;
            this.gcolNumSqe.Visible = true;
            this.gcolNumSqe.VisibleIndex = 0;
            // 
            // gcolField
            // 
            this.gcolField.Caption = "字段";
            this.gcolField.ColumnEdit = this.fieldTextEdit;
            this.gcolField.FieldName = "字段";
            this.gcolField.Name = "gcolField";
            this.gcolField.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcolField.OptionsColumn.ReadOnly = true;
            this.gcolField.OptionsFilter.AllowFilter = false;
            this.gcolField.Visible = true;
            this.gcolField.VisibleIndex = 1;
            this.gcolField.Width = 130;
            // 
            // fieldTextEdit
            // 
            this.fieldTextEdit.AutoHeight = false;
            this.fieldTextEdit.Name = "fieldTextEdit";
            // 
            // gcolSunField
            // 
            this.gcolSunField.Caption = "子字段";
            this.gcolSunField.FieldName = "子字段";
            this.gcolSunField.Name = "gcolSunField";
            this.gcolSunField.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcolSunField.OptionsColumn.ReadOnly = true;
            this.gcolSunField.OptionsFilter.AllowFilter = false;
            // 
            // gcolOper
            // 
            this.gcolOper.Caption = "操作符";
            this.gcolOper.ColumnEdit = this.operLookUpEdit;
            this.gcolOper.FieldName = "操作符";
            this.gcolOper.Name = "gcolOper";
            this.gcolOper.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcolOper.OptionsColumn.ReadOnly = true;
            this.gcolOper.OptionsFilter.AllowFilter = false;
            this.gcolOper.Visible = true;
            this.gcolOper.VisibleIndex = 2;
            this.gcolOper.Width = 118;
            // 
            // operLookUpEdit
            // 
            this.operLookUpEdit.AutoHeight = false;
            this.operLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.operLookUpEdit.DataSource = this.bsOper;
            this.operLookUpEdit.DisplayMember = "Value";
            this.operLookUpEdit.Name = "operLookUpEdit";
            this.operLookUpEdit.NullText = "";
            this.operLookUpEdit.ValueMember = "Key";
            // 
            // gcolFieldValue
            // 
            this.gcolFieldValue.Caption = "字段值";
            this.gcolFieldValue.FieldName = "字段值";
            this.gcolFieldValue.Name = "gcolFieldValue";
            this.gcolFieldValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcolFieldValue.OptionsColumn.ReadOnly = true;
            this.gcolFieldValue.OptionsFilter.AllowFilter = false;
            this.gcolFieldValue.Visible = true;
            this.gcolFieldValue.VisibleIndex = 4;
            // 
            // gcolRealation
            // 
            this.gcolRealation.Caption = "与上一条件关系";
            this.gcolRealation.ColumnEdit = this.lastRelationLookUpEdit;
            this.gcolRealation.FieldName = "与上一条件关系";
            this.gcolRealation.Name = "gcolRealation";
            this.gcolRealation.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcolRealation.OptionsColumn.ReadOnly = true;
            this.gcolRealation.OptionsFilter.AllowFilter = false;
            this.gcolRealation.Visible = true;
            this.gcolRealation.VisibleIndex = 3;
            this.gcolRealation.Width = 135;
            // 
            // lastRelationLookUpEdit
            // 
            this.lastRelationLookUpEdit.AutoHeight = false;
            this.lastRelationLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lastRelationLookUpEdit.DataSource = this.bsRelation;
            this.lastRelationLookUpEdit.DisplayMember = "Value";
            this.lastRelationLookUpEdit.Name = "lastRelationLookUpEdit";
            this.lastRelationLookUpEdit.NullText = "";
            this.lastRelationLookUpEdit.ValueMember = "Key";
            // 
            // gcolFiledVar
            // 
            this.gcolFiledVar.Caption = "字段Vlalue";
            this.gcolFiledVar.FieldName = "FieldName";
            this.gcolFiledVar.Name = "gcolFiledVar";
            // 
            // gcolFieldSunVar
            // 
            this.gcolFieldSunVar.Caption = "子字段Vlalue";
            this.gcolFieldSunVar.FieldName = "FieldNameSun";
            this.gcolFieldSunVar.Name = "gcolFieldSunVar";
            // 
            // gcolIsType
            // 
            this.gcolIsType.Caption = "FieldISType";
            this.gcolIsType.FieldName = "FieldISType";
            this.gcolIsType.Name = "gcolIsType";
            // 
            // txtEditOper
            // 
            this.txtEditOper.AutoHeight = false;
            this.txtEditOper.Name = "txtEditOper";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Controls.Add(this.btnDel);
            this.panelControl2.Controls.Add(this.btnModify);
            this.panelControl2.Controls.Add(this.btnAdd);
            this.panelControl2.Controls.Add(this.lueSunField);
            this.panelControl2.Controls.Add(this.lblSunField);
            this.panelControl2.Location = new System.Drawing.Point(656, 1);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(105, 311);
            this.panelControl2.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(18, 202);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(18, 153);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 0;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(18, 105);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 0;
            this.btnModify.Text = "修改";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(18, 54);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // FrmCTFQueryCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 313);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gcPrefixCondition);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCTFQueryCondition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "索证查询条件设置";
            this.Shown += new System.EventHandler(this.FrmCTFQueryCondition_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRelation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSunField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSunField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrefixCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrefixCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastRelationLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LookUpEdit lueOper;
        private DevExpress.XtraEditors.LookUpEdit lueSunField;
        private DevExpress.XtraEditors.LookUpEdit lueField;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblSunField;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.TextEdit txtFieldValue;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lueRelation;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gcolNumSqe;
        private DevExpress.XtraGrid.Columns.GridColumn gcolField;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSunField;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOper;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFieldValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRealation;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFiledVar;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFieldSunVar;
        private DevExpress.XtraGrid.Columns.GridColumn gcolIsType;
        private System.Windows.Forms.BindingSource bsField;
        private System.Windows.Forms.BindingSource bsSunField;
        private System.Windows.Forms.BindingSource bsOper;
        private System.Windows.Forms.BindingSource bsRelation;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit fieldTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtEditOper;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit operLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lastRelationLookUpEdit;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private Galvilix.Client.BizGridControl.MyGridControl gcPrefixCondition;
        private Galvilix.Client.BizGridControl.MyGridView gvPrefixCondition;
    }
}
