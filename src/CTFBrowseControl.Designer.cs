namespace LANVELIN.WinClient
{
    partial class CTFBrowseControl
    {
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
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gcGoodsDetail = new DevExpress.XtraGrid.GridControl();
            this.bsGoods = new System.Windows.Forms.BindingSource(this.components);
            this.gvGoodsDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCtfTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFGrantDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastModDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastModManCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastModManName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQueryTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverdueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGood = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gcSuppDetail = new DevExpress.XtraGrid.GridControl();
            this.bsSuppiers = new System.Windows.Forms.BindingSource(this.components);
            this.gvSuppDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSupplierCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFTypeCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCtfTypeName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFGrantDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFEndDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastModDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastModManCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastModManName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQueryTimes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverdueDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSuppDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSuppiers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSuppDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanel1;
            this.panelContainer1.Controls.Add(this.dockPanel1);
            this.panelContainer1.Controls.Add(this.dockPanel2);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("ab7c5421-0def-4696-90f3-9badea846a46");
            this.panelContainer1.Location = new System.Drawing.Point(0, 0);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Size = new System.Drawing.Size(743, 484);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel1.ID = new System.Guid("881af278-9eaf-4a99-ba81-bc71739a5160");
            this.dockPanel1.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(737, 433);
            this.dockPanel1.Text = "商品浏览";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.gcGoodsDetail);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(737, 433);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // gcGoodsDetail
            // 
            this.gcGoodsDetail.DataSource = this.bsGoods;
            this.gcGoodsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGoodsDetail.Location = new System.Drawing.Point(0, 0);
            this.gcGoodsDetail.MainView = this.gvGoodsDetail;
            this.gcGoodsDetail.Name = "gcGoodsDetail";
            this.gcGoodsDetail.Size = new System.Drawing.Size(737, 433);
            this.gcGoodsDetail.TabIndex = 0;
            this.gcGoodsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsDetail});
            // 
            // bsGoods
            // 
            this.bsGoods.DataSource = typeof(Galvilix.Model.QSM.CTFInfo);
            // 
            // gvGoodsDetail
            // 
            this.gvGoodsDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsCode,
            this.colGoodsName,
            this.colGoodsNo,
            this.colSupplierCode,
            this.colSupplierName,
            this.colCTFTypeCode,
            this.colCtfTypeName,
            this.colCTFGrantDate,
            this.colCTFEndDate,
            this.colLastModDate,
            this.colLastModManCode,
            this.colLastModManName,
            this.colQueryTimes,
            this.colOverdueDate,
            this.colCTFRemark,
            this.colGood});
            this.gvGoodsDetail.GridControl = this.gcGoodsDetail;
            this.gvGoodsDetail.GroupCount = 1;
            this.gvGoodsDetail.GroupFormat = "{0}[#image]{1} {2}";
            this.gvGoodsDetail.Name = "gvGoodsDetail";
            this.gvGoodsDetail.OptionsBehavior.Editable = false;
            this.gvGoodsDetail.OptionsView.ColumnAutoWidth = false;
            this.gvGoodsDetail.OptionsView.ShowDetailButtons = false;
            this.gvGoodsDetail.OptionsView.ShowGroupPanel = false;
            this.gvGoodsDetail.OptionsView.ShowIndicator = false;
            this.gvGoodsDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGood, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvGoodsDetail.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "商品编码";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.OptionsFilter.AllowFilter = false;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 0;
            this.colGoodsCode.Width = 125;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.OptionsFilter.AllowFilter = false;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 1;
            this.colGoodsName.Width = 125;
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.Caption = "商品货号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGoodsNo.OptionsColumn.ReadOnly = true;
            this.colGoodsNo.OptionsFilter.AllowFilter = false;
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 2;
            this.colGoodsNo.Width = 125;
            // 
            // colSupplierCode
            // 
            this.colSupplierCode.Caption = "供应商编码";
            this.colSupplierCode.FieldName = "SupplierCode";
            this.colSupplierCode.Name = "colSupplierCode";
            this.colSupplierCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSupplierCode.OptionsColumn.ReadOnly = true;
            this.colSupplierCode.OptionsFilter.AllowFilter = false;
            this.colSupplierCode.Width = 125;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "供应商名称";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.OptionsFilter.AllowFilter = false;
            this.colSupplierName.Width = 125;
            // 
            // colCTFTypeCode
            // 
            this.colCTFTypeCode.Caption = "证书类型编码";
            this.colCTFTypeCode.FieldName = "CTFTypeCode";
            this.colCTFTypeCode.Name = "colCTFTypeCode";
            this.colCTFTypeCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCTFTypeCode.OptionsColumn.ReadOnly = true;
            this.colCTFTypeCode.OptionsFilter.AllowFilter = false;
            this.colCTFTypeCode.Visible = true;
            this.colCTFTypeCode.VisibleIndex = 3;
            this.colCTFTypeCode.Width = 125;
            // 
            // colCtfTypeName
            // 
            this.colCtfTypeName.Caption = "证书类型名称";
            this.colCtfTypeName.FieldName = "CtfTypeName";
            this.colCtfTypeName.Name = "colCtfTypeName";
            this.colCtfTypeName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCtfTypeName.OptionsColumn.ReadOnly = true;
            this.colCtfTypeName.OptionsFilter.AllowFilter = false;
            this.colCtfTypeName.Visible = true;
            this.colCtfTypeName.VisibleIndex = 4;
            this.colCtfTypeName.Width = 125;
            // 
            // colCTFGrantDate
            // 
            this.colCTFGrantDate.Caption = "发证日期";
            this.colCTFGrantDate.FieldName = "CTFGrantDate";
            this.colCTFGrantDate.Name = "colCTFGrantDate";
            this.colCTFGrantDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCTFGrantDate.OptionsColumn.ReadOnly = true;
            this.colCTFGrantDate.OptionsFilter.AllowFilter = false;
            this.colCTFGrantDate.Visible = true;
            this.colCTFGrantDate.VisibleIndex = 5;
            this.colCTFGrantDate.Width = 125;
            // 
            // colCTFEndDate
            // 
            this.colCTFEndDate.Caption = "证书结束日期";
            this.colCTFEndDate.FieldName = "CTFEndDate";
            this.colCTFEndDate.Name = "colCTFEndDate";
            this.colCTFEndDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCTFEndDate.OptionsColumn.ReadOnly = true;
            this.colCTFEndDate.OptionsFilter.AllowFilter = false;
            this.colCTFEndDate.Visible = true;
            this.colCTFEndDate.VisibleIndex = 6;
            this.colCTFEndDate.Width = 125;
            // 
            // colLastModDate
            // 
            this.colLastModDate.Caption = "最后修改日期";
            this.colLastModDate.FieldName = "LastModDate";
            this.colLastModDate.Name = "colLastModDate";
            this.colLastModDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLastModDate.OptionsColumn.ReadOnly = true;
            this.colLastModDate.OptionsFilter.AllowFilter = false;
            this.colLastModDate.Visible = true;
            this.colLastModDate.VisibleIndex = 7;
            this.colLastModDate.Width = 125;
            // 
            // colLastModManCode
            // 
            this.colLastModManCode.Caption = "最后修改人编码";
            this.colLastModManCode.FieldName = "LastModManCode";
            this.colLastModManCode.Name = "colLastModManCode";
            this.colLastModManCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLastModManCode.OptionsColumn.ReadOnly = true;
            this.colLastModManCode.OptionsFilter.AllowFilter = false;
            this.colLastModManCode.Visible = true;
            this.colLastModManCode.VisibleIndex = 8;
            this.colLastModManCode.Width = 125;
            // 
            // colLastModManName
            // 
            this.colLastModManName.Caption = "最后修改人名称";
            this.colLastModManName.FieldName = "LastModManName";
            this.colLastModManName.Name = "colLastModManName";
            this.colLastModManName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLastModManName.OptionsColumn.ReadOnly = true;
            this.colLastModManName.OptionsFilter.AllowFilter = false;
            this.colLastModManName.Visible = true;
            this.colLastModManName.VisibleIndex = 9;
            this.colLastModManName.Width = 125;
            // 
            // colQueryTimes
            // 
            this.colQueryTimes.AppearanceCell.Options.UseTextOptions = true;
            this.colQueryTimes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colQueryTimes.Caption = "查询次数";
            this.colQueryTimes.FieldName = "QueryTimes";
            this.colQueryTimes.Name = "colQueryTimes";
            this.colQueryTimes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQueryTimes.OptionsColumn.ReadOnly = true;
            this.colQueryTimes.OptionsFilter.AllowFilter = false;
            this.colQueryTimes.Visible = true;
            this.colQueryTimes.VisibleIndex = 10;
            this.colQueryTimes.Width = 90;
            // 
            // colOverdueDate
            // 
            this.colOverdueDate.Caption = "到期天数";
            this.colOverdueDate.FieldName = "OverdueDate";
            this.colOverdueDate.Name = "colOverdueDate";
            this.colOverdueDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOverdueDate.OptionsColumn.ReadOnly = true;
            this.colOverdueDate.OptionsFilter.AllowFilter = false;
            this.colOverdueDate.Visible = true;
            this.colOverdueDate.VisibleIndex = 11;
            this.colOverdueDate.Width = 90;
            // 
            // colCTFRemark
            // 
            this.colCTFRemark.Caption = "证书备注";
            this.colCTFRemark.FieldName = "CTFRemark";
            this.colCTFRemark.Name = "colCTFRemark";
            this.colCTFRemark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCTFRemark.OptionsColumn.ReadOnly = true;
            this.colCTFRemark.OptionsFilter.AllowFilter = false;
            this.colCTFRemark.Visible = true;
            this.colCTFRemark.VisibleIndex = 12;
            this.colCTFRemark.Width = 180;
            // 
            // colGood
            // 
            this.colGood.Caption = "商品";
            this.colGood.FieldName = "Good";
            this.colGood.Name = "colGood";
            this.colGood.OptionsColumn.ReadOnly = true;
            this.colGood.Visible = true;
            this.colGood.VisibleIndex = 15;
            this.colGood.Width = 59;
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.FloatVertical = true;
            this.dockPanel2.ID = new System.Guid("075700f5-a894-42ad-92df-47252c82f223");
            this.dockPanel2.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Size = new System.Drawing.Size(737, 433);
            this.dockPanel2.Text = "供应商浏览";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.gcSuppDetail);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(737, 433);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // gcSuppDetail
            // 
            this.gcSuppDetail.DataSource = this.bsSuppiers;
            this.gcSuppDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSuppDetail.Location = new System.Drawing.Point(0, 0);
            this.gcSuppDetail.MainView = this.gvSuppDetail;
            this.gcSuppDetail.Name = "gcSuppDetail";
            this.gcSuppDetail.Size = new System.Drawing.Size(737, 433);
            this.gcSuppDetail.TabIndex = 0;
            this.gcSuppDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSuppDetail});
            // 
            // bsSuppiers
            // 
            this.bsSuppiers.DataSource = typeof(Galvilix.Model.QSM.CTFInfo);
            // 
            // gvSuppDetail
            // 
            this.gvSuppDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSupplierCode1,
            this.colSupplierName1,
            this.colCTFTypeCode1,
            this.colCtfTypeName1,
            this.colCTFGrantDate1,
            this.colCTFEndDate1,
            this.colLastModDate1,
            this.colLastModManCode1,
            this.colLastModManName1,
            this.colQueryTimes1,
            this.colOverdueDate1,
            this.colCTFRemark1});
            this.gvSuppDetail.GridControl = this.gcSuppDetail;
            this.gvSuppDetail.GroupFormat = "{0}[#image]{1} {2}";
            this.gvSuppDetail.Name = "gvSuppDetail";
            this.gvSuppDetail.OptionsBehavior.Editable = false;
            this.gvSuppDetail.OptionsView.ColumnAutoWidth = false;
            this.gvSuppDetail.OptionsView.ShowDetailButtons = false;
            this.gvSuppDetail.OptionsView.ShowGroupPanel = false;
            this.gvSuppDetail.OptionsView.ShowIndicator = false;
            this.gvSuppDetail.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // colSupplierCode1
            // 
            this.colSupplierCode1.Caption = "供应商编码";
            this.colSupplierCode1.FieldName = "SupplierCode";
            this.colSupplierCode1.Name = "colSupplierCode1";
            this.colSupplierCode1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSupplierCode1.OptionsColumn.ReadOnly = true;
            this.colSupplierCode1.OptionsFilter.AllowFilter = false;
            this.colSupplierCode1.Width = 130;
            // 
            // colSupplierName1
            // 
            this.colSupplierName1.Caption = "供应商名称";
            this.colSupplierName1.FieldName = "SupplierName";
            this.colSupplierName1.Name = "colSupplierName1";
            this.colSupplierName1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSupplierName1.OptionsColumn.ReadOnly = true;
            this.colSupplierName1.OptionsFilter.AllowFilter = false;
            this.colSupplierName1.Width = 180;
            // 
            // colCTFTypeCode1
            // 
            this.colCTFTypeCode1.Caption = "证书类型编码";
            this.colCTFTypeCode1.FieldName = "CTFTypeCode";
            this.colCTFTypeCode1.Name = "colCTFTypeCode1";
            this.colCTFTypeCode1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCTFTypeCode1.OptionsColumn.ReadOnly = true;
            this.colCTFTypeCode1.OptionsFilter.AllowFilter = false;
            this.colCTFTypeCode1.Visible = true;
            this.colCTFTypeCode1.VisibleIndex = 0;
            this.colCTFTypeCode1.Width = 130;
            // 
            // colCtfTypeName1
            // 
            this.colCtfTypeName1.Caption = "证书类型名称";
            this.colCtfTypeName1.FieldName = "CtfTypeName";
            this.colCtfTypeName1.Name = "colCtfTypeName1";
            this.colCtfTypeName1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCtfTypeName1.OptionsColumn.ReadOnly = true;
            this.colCtfTypeName1.OptionsFilter.AllowFilter = false;
            this.colCtfTypeName1.Visible = true;
            this.colCtfTypeName1.VisibleIndex = 1;
            this.colCtfTypeName1.Width = 180;
            // 
            // colCTFGrantDate1
            // 
            this.colCTFGrantDate1.Caption = "发证日期";
            this.colCTFGrantDate1.FieldName = "CTFGrantDate";
            this.colCTFGrantDate1.Name = "colCTFGrantDate1";
            this.colCTFGrantDate1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCTFGrantDate1.OptionsColumn.ReadOnly = true;
            this.colCTFGrantDate1.OptionsFilter.AllowFilter = false;
            this.colCTFGrantDate1.Visible = true;
            this.colCTFGrantDate1.VisibleIndex = 2;
            this.colCTFGrantDate1.Width = 130;
            // 
            // colCTFEndDate1
            // 
            this.colCTFEndDate1.Caption = "证书结束日期";
            this.colCTFEndDate1.FieldName = "CTFEndDate";
            this.colCTFEndDate1.Name = "colCTFEndDate1";
            this.colCTFEndDate1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCTFEndDate1.OptionsColumn.ReadOnly = true;
            this.colCTFEndDate1.OptionsFilter.AllowFilter = false;
            this.colCTFEndDate1.Visible = true;
            this.colCTFEndDate1.VisibleIndex = 3;
            this.colCTFEndDate1.Width = 130;
            // 
            // colLastModDate1
            // 
            this.colLastModDate1.Caption = "最后修改日期";
            this.colLastModDate1.FieldName = "LastModDate";
            this.colLastModDate1.Name = "colLastModDate1";
            this.colLastModDate1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLastModDate1.OptionsColumn.ReadOnly = true;
            this.colLastModDate1.OptionsFilter.AllowFilter = false;
            this.colLastModDate1.Visible = true;
            this.colLastModDate1.VisibleIndex = 4;
            this.colLastModDate1.Width = 130;
            // 
            // colLastModManCode1
            // 
            this.colLastModManCode1.Caption = "最后修改人编码";
            this.colLastModManCode1.FieldName = "LastModManCode";
            this.colLastModManCode1.Name = "colLastModManCode1";
            this.colLastModManCode1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLastModManCode1.OptionsColumn.ReadOnly = true;
            this.colLastModManCode1.OptionsFilter.AllowFilter = false;
            this.colLastModManCode1.Visible = true;
            this.colLastModManCode1.VisibleIndex = 5;
            this.colLastModManCode1.Width = 130;
            // 
            // colLastModManName1
            // 
            this.colLastModManName1.Caption = "最后修改人名称";
            this.colLastModManName1.FieldName = "LastModManName";
            this.colLastModManName1.Name = "colLastModManName1";
            this.colLastModManName1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLastModManName1.OptionsColumn.ReadOnly = true;
            this.colLastModManName1.OptionsFilter.AllowFilter = false;
            this.colLastModManName1.Visible = true;
            this.colLastModManName1.VisibleIndex = 6;
            this.colLastModManName1.Width = 150;
            // 
            // colQueryTimes1
            // 
            this.colQueryTimes1.AppearanceCell.Options.UseTextOptions = true;
            this.colQueryTimes1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colQueryTimes1.Caption = "查询次数";
            this.colQueryTimes1.FieldName = "QueryTimes";
            this.colQueryTimes1.Name = "colQueryTimes1";
            this.colQueryTimes1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQueryTimes1.OptionsColumn.ReadOnly = true;
            this.colQueryTimes1.OptionsFilter.AllowFilter = false;
            this.colQueryTimes1.Visible = true;
            this.colQueryTimes1.VisibleIndex = 7;
            this.colQueryTimes1.Width = 100;
            // 
            // colOverdueDate1
            // 
            this.colOverdueDate1.Caption = "到期天数";
            this.colOverdueDate1.FieldName = "OverdueDate";
            this.colOverdueDate1.Name = "colOverdueDate1";
            this.colOverdueDate1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOverdueDate1.OptionsColumn.ReadOnly = true;
            this.colOverdueDate1.OptionsFilter.AllowFilter = false;
            this.colOverdueDate1.Visible = true;
            this.colOverdueDate1.VisibleIndex = 8;
            this.colOverdueDate1.Width = 100;
            // 
            // colCTFRemark1
            // 
            this.colCTFRemark1.Caption = "证书备注";
            this.colCTFRemark1.FieldName = "CTFRemark";
            this.colCTFRemark1.Name = "colCTFRemark1";
            this.colCTFRemark1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCTFRemark1.OptionsColumn.ReadOnly = true;
            this.colCTFRemark1.OptionsFilter.AllowFilter = false;
            this.colCTFRemark1.Visible = true;
            this.colCTFRemark1.VisibleIndex = 9;
            this.colCTFRemark1.Width = 300;
            // 
            // CTFBrowseControl
            // 
            this.Controls.Add(this.panelContainer1);
            this.Name = "CTFBrowseControl";
            this.Size = new System.Drawing.Size(743, 484);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSuppDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSuppiers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSuppDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraBars.Docking.DockManager dockManager1;
        public DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        public DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        public DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        public DevExpress.XtraGrid.GridControl gcGoodsDetail;
        public DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFGrantDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLastModDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastModManCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLastModManName;
        private DevExpress.XtraGrid.Columns.GridColumn colQueryTimes;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        public DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        public DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        public DevExpress.XtraGrid.GridControl gcSuppDetail;
        public DevExpress.XtraGrid.Views.Grid.GridView gvSuppDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFEndDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFGrantDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFTypeCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastModDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastModManCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastModManName1;
        private DevExpress.XtraGrid.Columns.GridColumn colQueryTimes1;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName1;
        private DevExpress.XtraGrid.Columns.GridColumn colCtfTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colCtfTypeName1;
        private DevExpress.XtraGrid.Columns.GridColumn colOverdueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOverdueDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colGood;
        public System.Windows.Forms.BindingSource bsSuppiers;
        public System.Windows.Forms.BindingSource bsGoods;


    }
}
