namespace LANVELIN.WinClient {
    public partial class FrmCTFBill : LANVELIN.WinClient.BaseForm {
        private void InitializePanels() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCTFBill));
            this.bbiAdd.Visibility=DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAdd_ItemClick);
						// 
						// bbidelete
						// 
						this.bbidelete.Caption = "删除";
						this.bbidelete.Id = 37;
						this.bbidelete.ImageIndex = 26;
						this.bbidelete.Name = "bbidelete";
						this.bbidelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
						this.bbidelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbidelete_ItemClick);
						// 
            // bbiSave
            // 
            this.bbiSave.Caption = "保存";
            this.bbiSave.Id = 3;
            this.bbiSave.ImageIndex = 14;
            this.bbiSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.bbiSave.Name = "bbiSave";
            this.bbiSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSave_ItemClick);
            // 
            // bbiWindows
            // 
            this.bbiWindows.Caption = "窗口";
            this.bbiWindows.Id = 23;
            this.bbiWindows.ImageIndex = 37;
            this.bbiWindows.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbidpCTFSub),
						new DevExpress.XtraBars.LinkPersistInfo(this.bbiRemark),
						new DevExpress.XtraBars.LinkPersistInfo(this.bbiOptRemark),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiHelp)});
            this.bbiWindows.Name = "bbiWindows";
            this.bbiWindows.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbiCard
            // 
            this.bbiCard.Caption = "选择基本单据";
            this.bbiCard.Id = 24;
            this.bbiCard.Name = "bbiCard";
            this.bbiCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWindow_ItemClick);
						// 
						// bbidpCTFSub
						// 
						this.bbidpCTFSub.Caption = "索证附加信息";
						this.bbidpCTFSub.Id = 28;
						this.bbidpCTFSub.Name = "bbidpCTFSub";
						this.bbidpCTFSub.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWindow_ItemClick);
						// 
            // bbiRemark
            // 
            this.bbiRemark.Caption = "单据备注";
            this.bbiRemark.Id = 25;
            this.bbiRemark.Name = "bbiRemark";
            this.bbiRemark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWindow_ItemClick);
						// 
						// bbiOptRemark
						// 
						this.bbiOptRemark.Caption = "图片信息";
						this.bbiOptRemark.Id = 27;
						this.bbiOptRemark.Name = "bbiOptRemark";
						this.bbiOptRemark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWindow_ItemClick);
						// 
            // bbiHelp
            // 
            this.bbiHelp.Caption = "帮助";
            this.bbiHelp.Id = 29;
            this.bbiHelp.Name = "bbiHelp";
            this.bbiHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWindow_ItemClick);
            // 
            // bbiHelp1
            // 
            this.bbiHelp1.Caption = "帮助";
            this.bbiHelp1.Id = 6;
            this.bbiHelp1.ImageIndex = 10;
            this.bbiHelp1.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.bbiHelp1.Name = "bbiHelp1";
            this.bbiHelp1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbiEixt
            // 
            this.bbiEixt.Caption = "退出";
            this.bbiEixt.Id = 7;
            this.bbiEixt.ImageIndex = 26;
            this.bbiEixt.Name = "bbiEixt";
            this.bbiEixt.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiEixt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEixt_ItemClick);
						// 
						// bar1
						// 
						this.bar1.BarName = "Custom 3";
						this.bar1.DockCol = 0;
						this.bar1.DockRow = 0;
						this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
						this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCategory, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGoods, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbisupp, true)});
						this.bar1.OptionsBar.AllowQuickCustomization = false;
						this.bar1.OptionsBar.UseWholeRow = true;
						this.bar1.Text = "Custom 3";
						// 
						// bbiCategory
						// 
						this.bbiCategory.Caption = "品类";
						this.bbiCategory.Id = 35;
						this.bbiCategory.Name = "bbiCategory";
						this.bbiCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCategory_ItemClick);
						// 
						// bbiGoods
						// 
						this.bbiGoods.Caption = "商品";
						this.bbiGoods.Id = 36;
						this.bbiGoods.Name = "bbiGoods";
						this.bbiGoods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGoods_ItemClick);
						// 
						// bbisupp
						// 
						this.bbisupp.Caption = "供应商";
						this.bbisupp.Id = 34;
						this.bbisupp.Name = "bbisupp";
						this.bbisupp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbisupp_ItemClick);
						// 
						// dockManager1
						// 
						this.dockManager1.Form = this;
                                                this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dpCTFSub,this.dpRemark});
						this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
						this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
						// 
						// dpCTFSub
						// 
						this.dpCTFSub.Controls.Add(this.controlContainer1);
						this.dpCTFSub.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
						this.dpCTFSub.ID = new System.Guid("c0fea053-b592-4c93-9bf0-04e44cce2788");
						this.dpCTFSub.Location = new System.Drawing.Point(3, 25);
						this.dpCTFSub.Name = "dpCTFSub";
						this.dpCTFSub.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
						this.dpCTFSub.SavedIndex = 1;
						this.dpCTFSub.SavedParent = this.panelContainer1;
						this.dpCTFSub.SavedTabbed = true;
						this.dpCTFSub.Size = new System.Drawing.Size(796, 109);
						this.dpCTFSub.Text = "索证附加信息";
						this.dpCTFSub.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			this.controlContainer1.Controls.Add(this.gcCTFSub);
			this.controlContainer1.Location = new System.Drawing.Point(0, 0);
			this.controlContainer1.Name = "controlContainer1";
			this.controlContainer1.Size = new System.Drawing.Size(796, 109);
			this.controlContainer1.TabIndex = 0;
			// 
			// gcCTFSub
			// 
			this.gcCTFSub.DataSource = this.bsCTFBillSubJionInfoDetail;
			this.gcCTFSub.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcCTFSub.Location = new System.Drawing.Point(0, 0);
			this.gcCTFSub.MainView = this.gvCTFSub;
			this.gcCTFSub.Name = "gcCTFSub";
			this.gcCTFSub.Size = new System.Drawing.Size(796, 109);
			this.gcCTFSub.TabIndex = 1;
			this.gcCTFSub.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCTFSub});
			// 
			// bsCTFBillSubJionInfoDetail
			// 
			this.bsCTFBillSubJionInfoDetail.DataSource = typeof(Galvilix.Model.QSM.CTFBillSubDetailInfo);
			// 
			// gvCTFSub
			// 
			this.gvCTFSub.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gvCTFSub.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInfoName,
            this.colInfoData});
			this.gvCTFSub.GridControl = this.gcCTFSub;
			this.gvCTFSub.Name = "gvCTFSub";
			this.gvCTFSub.OptionsView.ShowGroupPanel = false;
			this.gvCTFSub.OptionsView.ShowIndicator = false;
			this.gvCTFSub.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCTFSub_FocusedRowChanged);
            this.gvCTFSub.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCTFSub_CellValueChanged);
            // 
            // colInfoName
            // 
            this.colInfoName.Caption = "信息名称";
            this.colInfoName.FieldName = "InfoName";
            this.colInfoName.Name = "colInfoName";
            this.colInfoName.Visible = true;
            this.colInfoName.VisibleIndex = 0;
            // 
            // colInfoData
            // 
            this.colInfoData.Caption = "信息内容";
            this.colInfoData.FieldName = "InfoData";
            this.colInfoData.Name = "colInfoData";
            this.colInfoData.Visible = true;
            this.colInfoData.VisibleIndex = 1;
            // 
			// panelContainer1
			// 
			this.panelContainer1.ActiveChild = this.dpCard;
			this.panelContainer1.Controls.Add(this.dpCard);
			this.panelContainer1.Controls.Add(this.dpOptRemark);
			this.panelContainer1.Controls.Add(this.dpHelp);
			this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
			this.panelContainer1.FloatVertical = true;
			this.panelContainer1.ID = new System.Guid("c32a6ebe-60b1-4573-825d-2dec4ea4cf8d");
			this.panelContainer1.Location = new System.Drawing.Point(0, 324);
			this.panelContainer1.Name = "panelContainer1";
			this.panelContainer1.Size = new System.Drawing.Size(802, 160);
			this.panelContainer1.Tabbed = true;
			this.panelContainer1.Text = "panelContainer1";
			// 
			// dpCard
			// 
			this.dpCard.Controls.Add(this.dockPanel1_Container);
			this.dpCard.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.dpCard.FloatVertical = true;
			this.dpCard.ID = new System.Guid("69d7354e-f52c-4a11-bc98-aaae69ab93e9");
			this.dpCard.Location = new System.Drawing.Point(3, 25);
			this.dpCard.Name = "dpCard";
			this.dpCard.Size = new System.Drawing.Size(796, 109);
			this.dpCard.Text = "选择基本单据";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.splitContainer2);
			this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(796, 109);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Panel1.Controls.Add(this.gcBill);
			this.splitContainer2.Panel2.Controls.Add(this.gctx);
			this.splitContainer2.Size = new System.Drawing.Size(796, 109);
			this.splitContainer2.SplitterDistance = 554;
			this.splitContainer2.TabIndex = 3;
			// 
			// gcBill
			// 
			this.gcBill.DataSource = this.bsCTFBill;
			this.gcBill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcBill.Location = new System.Drawing.Point(0, 0);
			this.gcBill.MainView = this.gvBill;
			this.gcBill.Name = "gcBill";
			this.gcBill.Size = new System.Drawing.Size(554, 109);
			this.gcBill.TabIndex = 1;
			this.gcBill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBill});
			// 
			// bsCTFBill
			// 
			this.bsCTFBill.DataSource = typeof(Galvilix.Model.QSM.CTFBillInfo);
			// 
			// gvBill
			// 
			this.gvBill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gvBill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillNumber,
            this.colBuildDate,
            this.colBuildDeptName,
            this.colBuildManName,
            this.colSupplier,
            this.colSupplierName,
			this.colAuditeCompleteSign});
			this.gvBill.GridControl = this.gcBill;
			this.gvBill.Name = "gvBill";
			this.gvBill.OptionsBehavior.Editable = false;
			this.gvBill.OptionsCustomization.AllowColumnMoving = false;
			this.gvBill.OptionsCustomization.AllowFilter = false;
			this.gvBill.OptionsCustomization.AllowGroup = false;
			this.gvBill.OptionsCustomization.AllowRowSizing = true;
			this.gvBill.OptionsCustomization.AllowSort = false;
			this.gvBill.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvBill.OptionsView.ShowDetailButtons = false;
			this.gvBill.OptionsView.ShowGroupPanel = false;
			this.gvBill.OptionsView.ShowIndicator = false;
			this.gvBill.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBill_FocusedRowChanged);
			this.gvBill.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvBill_MouseDown);
			// 
			// colBillNumber
			// 
			this.colBillNumber.Caption = "单据号";
			this.colBillNumber.FieldName = "BillNumber";
			this.colBillNumber.Name = "colBillNumber";
			this.colBillNumber.Visible = true;
			this.colBillNumber.VisibleIndex = 0;
			// 
			// colBuildDate
			// 
			this.colBuildDate.Caption = "制单日期";
			this.colBuildDate.FieldName = "BuildDate";
			this.colBuildDate.Name = "colBuildDate";
			this.colBuildDate.Visible = true;
			this.colBuildDate.VisibleIndex = 1;
			// 
			// colBuildDeptName
			// 
			this.colBuildDeptName.Caption = "制单部门";
			this.colBuildDeptName.FieldName = "BuildDeptName";
			this.colBuildDeptName.Name = "colBuildDeptName";
			this.colBuildDeptName.Visible = true;
			this.colBuildDeptName.VisibleIndex = 2;
			// 
			// colBuildManName
			// 
			this.colBuildManName.Caption = "制单人名称";
			this.colBuildManName.FieldName = "BuildManName";
			this.colBuildManName.Name = "colBuildManName";
			this.colBuildManName.Visible = true;
			this.colBuildManName.VisibleIndex = 3;
			// 
			// colSupplier
			// 
			this.colSupplier.Caption = "供应商编码";
			this.colSupplier.FieldName = "SupplierCode";
			this.colSupplier.Name = "colSupplier";
			this.colSupplier.Visible = true;
			this.colSupplier.VisibleIndex = 4;
			// 
			// colSupplierName
			// 
			this.colSupplierName.Caption = "供应商名称";
			this.colSupplierName.FieldName = "SupplierName";
			this.colSupplierName.Name = "colSupplierName";
			this.colSupplierName.Visible = true;
			this.colSupplierName.VisibleIndex = 5;
			// 
			// colAuditeCompleteSign
			// 
			this.colAuditeCompleteSign.Caption = "审核完成标志";
			this.colAuditeCompleteSign.FieldName = "AuditeComplete";
			this.colAuditeCompleteSign.Name = "colAuditeCompleteSign";
			this.colAuditeCompleteSign.Visible = true;
			this.colAuditeCompleteSign.VisibleIndex = 6;
			// 
			// gctx
			// 
			this.gctx.DataSource = this.bsctf;
			this.gctx.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gctx.Location = new System.Drawing.Point(0, 0);
			this.gctx.MainView = this.gvtx;
			this.gctx.Name = "gctx";
			this.gctx.Size = new System.Drawing.Size(238, 109);
			this.gctx.TabIndex = 2;
			this.gctx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvtx});
			// 
			// bsctf
			// 
			this.bsctf.DataSource = typeof(Galvilix.Model.QSM.CTFBillInfo);
			// 
			// gvtx
			// 
			this.gvtx.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
			this.gvtx.GridControl = this.gctx;
			this.gvtx.Name = "gvtx";
			this.gvtx.OptionsCustomization.AllowColumnMoving = false;
			this.gvtx.OptionsCustomization.AllowFilter = false;
			this.gvtx.OptionsCustomization.AllowGroup = false;
			this.gvtx.OptionsCustomization.AllowRowSizing = true;
			this.gvtx.OptionsCustomization.AllowSort = false;
			this.gvtx.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvtx.OptionsView.ShowDetailButtons = false;
			this.gvtx.OptionsView.ShowGroupedColumns = true;
			this.gvtx.OptionsView.ShowGroupPanel = false;
			this.gvtx.OptionsView.ShowIndicator = false;
			this.gvtx.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvtx_RowCellStyle);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "证照分类";
			this.gridColumn1.FieldName = "CtfName";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "必备未做";
			this.gridColumn2.FieldName = "CtfCount";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			// 
			// dpOptRemark
			// 
			this.dpOptRemark.Controls.Add(this.dockPanel4_Container);
			this.dpOptRemark.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCTFBillDetail, "OptRemark", true));
			this.dpOptRemark.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.dpOptRemark.ID = new System.Guid("61df2f44-b3ce-4239-b8e1-5cf29e7aa954");
			this.dpOptRemark.Location = new System.Drawing.Point(3, 25);
			this.dpOptRemark.Name = "dpOptRemark";
			this.dpOptRemark.Size = new System.Drawing.Size(796, 109);
			this.dpOptRemark.Text = "图片信息";
			// 
			// dockPanel4_Container
			// 
			this.dockPanel4_Container.Controls.Add(this.gcPic);
			this.dockPanel4_Container.Location = new System.Drawing.Point(0, 0);
			this.dockPanel4_Container.Name = "dockPanel4_Container";
			this.dockPanel4_Container.Size = new System.Drawing.Size(796, 109);
			this.dockPanel4_Container.TabIndex = 0;
			// 
			// gcPic
			// 
			this.gcPic.DataSource = this.bsCTFBillPicDetail;
			this.gcPic.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcPic.Location = new System.Drawing.Point(0, 0);
			this.gcPic.MainView = this.lvPic;
			this.gcPic.Name = "gcPic";
			this.gcPic.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
						this.riPictureEdit});
			this.gcPic.Size = new System.Drawing.Size(796, 109);
			this.gcPic.TabIndex = 2;
			this.gcPic.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lvPic,
            this.gvPic});
			this.gcPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gcPic_MouseDown);
			// 
			// bsCTFBillPicDetail
			// 
			this.bsCTFBillPicDetail.DataSource = typeof(Galvilix.Model.QSM.CTFBillPicDetailInfo);
			// 
			// lvPic
			// 
			this.lvPic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lvPic.CardCaptionFormat = "Record N {0}";
			this.lvPic.CardMinSize = new System.Drawing.Size(230, 214);
			this.lvPic.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
						this.layoutViewColumn2,this.layoutViewColumn3});
			this.lvPic.GridControl = this.gcPic;
			this.lvPic.Name = "lvPic";
			this.lvPic.OptionsView.ShowCardCaption = false;
			this.lvPic.OptionsView.ShowCardFieldBorders = true;
			this.lvPic.OptionsView.ShowCardLines = false;
			this.lvPic.OptionsView.ShowHeaderPanel = false;
			this.lvPic.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Row;
			this.lvPic.TemplateCard = this.layoutViewCard1;
			// 
			// layoutViewColumn2
			// 
			this.layoutViewColumn2.Caption = "图片说明";
			this.layoutViewColumn2.FieldName = "PicRemark";
			this.layoutViewColumn2.LayoutViewField = this.Item4;
			this.layoutViewColumn2.Name = "layoutViewColumn2";
			this.Item4.EditorPreferredWidth = 162;
			this.Item4.Location = new System.Drawing.Point(0, 171);
			this.Item4.Name = "Item4";
			this.Item4.Size = new System.Drawing.Size(230, 27);
			this.Item4.TextLocation = DevExpress.Utils.Locations.Left;
			this.Item4.TextSize = new System.Drawing.Size(52, 20);
			// 
			// layoutViewColumn3
			// 
			this.layoutViewColumn3.Caption = "图片浏览";
			this.layoutViewColumn3.ColumnEdit = this.riPictureEdit;
			this.layoutViewColumn3.FieldName = "Pic";
			this.layoutViewColumn3.LayoutViewField = this.Item3;
			this.layoutViewColumn3.Name = "layoutViewColumn3";
			this.riPictureEdit.Name = "riPictureEdit";
			this.Item3.EditorPreferredWidth = 219;
			this.Item3.Location = new System.Drawing.Point(0, 0);
			this.Item3.Name = "Item3";
			this.Item3.Size = new System.Drawing.Size(230, 171);
			this.Item3.TextLocation = DevExpress.Utils.Locations.Left;
			this.Item3.TextSize = new System.Drawing.Size(0, 0);
			this.Item3.TextToControlDistance = 0;
			this.Item3.TextVisible = false;
			// 
			// layoutViewCard1
			// 
			this.layoutViewCard1.CustomizationFormText = "layoutViewTemplateCard";
			this.layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutViewCard1.GroupBordersVisible = false;
			this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Item3,
            this.Item4});
			this.layoutViewCard1.Name = "layoutViewCard1";
			this.layoutViewCard1.Text = "TemplateCard";
			// 
			// gvPic
			// 
			this.gvPic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gvPic.GridControl = this.gcPic;
			this.gvPic.Name = "gvPic";
			this.gvPic.OptionsView.ShowGroupPanel = false;
			this.gvPic.OptionsView.ShowIndicator = false;
			this.gvPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvPic_MouseDown);
			// 
			// bsCTFBillDetail
			// 
			this.bsCTFBillDetail.DataSource = typeof(Galvilix.Model.QSM.CTFBillDetailInfo);
			// 
			// dpHelp
			// 
			this.dpHelp.Controls.Add(this.dockPanel6_Container);
			this.dpHelp.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.dpHelp.ID = new System.Guid("8d2640f5-1b27-4aa3-afac-743d69726f89");
			this.dpHelp.Location = new System.Drawing.Point(3, 25);
			this.dpHelp.Name = "dpHelp";
			this.dpHelp.Size = new System.Drawing.Size(796, 109);
			this.dpHelp.Text = "帮助";
			// 
			// dockPanel6_Container
			// 
			this.dockPanel6_Container.Controls.Add(this.moduleDescUC1);
			this.dockPanel6_Container.Location = new System.Drawing.Point(0, 0);
			this.dockPanel6_Container.Name = "dockPanel6_Container";
			this.dockPanel6_Container.Size = new System.Drawing.Size(796, 109);
			this.dockPanel6_Container.TabIndex = 0;
			// 
			// moduleDescUC1
			// 
			this.moduleDescUC1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.moduleDescUC1.Location = new System.Drawing.Point(0, 0);
			this.moduleDescUC1.Name = "moduleDescUC1";
			this.moduleDescUC1.Size = new System.Drawing.Size(796, 109);
			this.moduleDescUC1.TabIndex = 7;
			// 
			// dpRemark
			// 
			this.dpRemark.Controls.Add(this.dockPanel2_Container);
			this.reRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCurrentCTFBill, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dpRemark.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.dpRemark.ID = new System.Guid("22be8a6a-996a-4309-afe5-69bee443b8dd");
			this.dpRemark.Location = new System.Drawing.Point(3, 25);
			this.dpRemark.Name = "dpRemark";
			this.dpRemark.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.dpRemark.SavedIndex = 1;
			this.dpRemark.SavedParent = this.panelContainer1;
			this.dpRemark.SavedTabbed = true;
			this.dpRemark.Size = new System.Drawing.Size(796, 109);
			this.dpRemark.Text = "单据备注";
			this.dpRemark.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			// 
			// dockPanel2_Container
			// 
			this.dockPanel2_Container.Controls.Add(this.reRemark);
			this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
			this.dockPanel2_Container.Name = "dockPanel2_Container";
			this.dockPanel2_Container.Size = new System.Drawing.Size(796, 109);
			this.dockPanel2_Container.TabIndex = 0;
			// 
			// reRemark
			// 
			this.reRemark.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reRemark.Location = new System.Drawing.Point(0, 0);
			this.reRemark.Name = "reRemark";
			this.reRemark.Size = new System.Drawing.Size(796, 109);
			this.reRemark.TabIndex = 0;
			this.reRemark.EditValueChanged += new System.EventHandler(this.reRemark_EditValueChanged);
			// 
			// bsCurrentCTFBill
			// 
			this.bsCurrentCTFBill.DataSource = typeof(Galvilix.Model.QSM.CTFBillInfo);
			// 
			// bbiUphold
			// 
			this.bbiUphold.Caption = "维护";
			this.bbiUphold.Id = 8;
			this.bbiUphold.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control));
			this.bbiUphold.Name = "bbiUphold";
			// 
			// bbiExportIn
			// 
			this.bbiExportIn.Caption = "导入";
			this.bbiExportIn.Id = 16;
			this.bbiExportIn.Name = "bbiExportIn";
			// 
			// bbiIn
			// 
			this.bbiIn.Caption = "调入";
			this.bbiIn.Id = 17;
			this.bbiIn.Name = "bbiIn";
			this.bbiIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiIn_ItemClick);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "供应商";
			this.barButtonItem1.Id = 31;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "品  类";
			this.barButtonItem2.Id = 32;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "商  品";
			this.barButtonItem3.Id = 33;
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.ForeColor = System.Drawing.Color.White;
			this.panelControl1.Appearance.Options.UseForeColor = true;
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.cedlsc);
			this.panelControl1.Controls.Add(this.cedlzj);
			this.panelControl1.Controls.Add(this.cbAgentmadestring);
			this.panelControl1.Controls.Add(this.labelControl7);
			this.panelControl1.Controls.Add(this.peCategoryCode);
			this.panelControl1.Controls.Add(this.meGoods);
			this.panelControl1.Controls.Add(this.labelControl6);
			this.panelControl1.Controls.Add(this.peVisible);
			this.panelControl1.Controls.Add(this.cesc);
			this.panelControl1.Controls.Add(this.cedl);
			this.panelControl1.Controls.Add(this.labelControl5);
			this.panelControl1.Controls.Add(this.peSuppName);
			this.panelControl1.Controls.Add(this.peSuppCode);
			this.panelControl1.Controls.Add(this.lblSuppName);
			this.panelControl1.Controls.Add(this.lblSupp);
			this.panelControl1.Controls.Add(this.txtBillNumberLeft);
			this.panelControl1.Controls.Add(this.txtBuildDate);
			this.panelControl1.Controls.Add(this.lblBillNumber);
			this.panelControl1.Controls.Add(this.lblBuildDate);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 51);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(802, 79);
			this.panelControl1.TabIndex = 4;
			// 
			// cedlsc
			// 
			this.cedlsc.Location = new System.Drawing.Point(323, 57);
			this.cedlsc.Name = "cedlsc";
			this.cedlsc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.cedlsc.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.cedlsc.Properties.Appearance.Options.UseBackColor = true;
			this.cedlsc.Properties.Appearance.Options.UseForeColor = true;
			this.cedlsc.Properties.Caption = "代理的生产商证照";
			this.cedlsc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.cedlsc.Size = new System.Drawing.Size(124, 19);
			this.cedlsc.TabIndex = 41;
			this.cedlsc.CheckedChanged += new System.EventHandler(this.cedlsc_CheckedChanged);
			// 
			// cedlzj
			// 
			this.cedlzj.Location = new System.Drawing.Point(207, 57);
			this.cedlzj.Name = "cedlzj";
			this.cedlzj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.cedlzj.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.cedlzj.Properties.Appearance.Options.UseBackColor = true;
			this.cedlzj.Properties.Appearance.Options.UseForeColor = true;
			this.cedlzj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.cedlzj.Properties.Caption = "代理商的自己证照";
			this.cedlzj.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.cedlzj.Size = new System.Drawing.Size(120, 19);
			this.cedlzj.TabIndex = 40;
			this.cedlzj.CheckedChanged += new System.EventHandler(this.cedlzj_CheckedChanged);
			// 
			// cbAgentmadestring
			// 
			this.cbAgentmadestring.Location = new System.Drawing.Point(453, 55);
			this.cbAgentmadestring.Name = "cbAgentmadestring";
			this.cbAgentmadestring.Properties.AllowFocused = false;
			this.cbAgentmadestring.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbAgentmadestring.Size = new System.Drawing.Size(164, 21);
			this.cbAgentmadestring.TabIndex = 38;
			this.cbAgentmadestring.SelectedIndexChanged += new System.EventHandler(this.cbAgentmadestring_SelectedIndexChanged);
			this.cbAgentmadestring.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbAgentmadestring_MouseDown);
			this.cbAgentmadestring.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbAgentmadestring_KeyDown);
			this.cbAgentmadestring.TextChanged += new System.EventHandler(this.cbAgentmadestring_TextChanged);
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(29, 58);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(52, 14);
			this.labelControl7.TabIndex = 36;
			this.labelControl7.Text = "商品品类:";
			// 
			// peCategoryCode
			// 
			this.peCategoryCode.Location = new System.Drawing.Point(84, 55);
			this.peCategoryCode.Name = "peCategoryCode";
			this.peCategoryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.peCategoryCode.Size = new System.Drawing.Size(120, 21);
			this.peCategoryCode.TabIndex = 35;
			this.peCategoryCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.peCategoryCode_MouseDown);
			// 
			// meGoods
			// 
			this.meGoods.EditValue = "商品";
			this.meGoods.Location = new System.Drawing.Point(710, 55);
			this.meGoods.Name = "meGoods";
			this.meGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.meGoods.Properties.Items.AddRange(new object[] {
            "商品",
            "分类"});
			this.meGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.meGoods.Size = new System.Drawing.Size(113, 21);
			this.meGoods.TabIndex = 34;
			this.meGoods.Visible = false;
			this.meGoods.TextChanged += new System.EventHandler(this.meGoods_TextChanged);
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(652, 59);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(52, 14);
			this.labelControl6.TabIndex = 33;
			this.labelControl6.Text = "商品方式:";
			this.labelControl6.Visible = false;
			// 
			// peVisible
			// 
			this.peVisible.EditValue = ((object)(resources.GetObject("peVisible.EditValue")));
			this.peVisible.Location = new System.Drawing.Point(546, -20);
			this.peVisible.Name = "peVisible";
			this.peVisible.Size = new System.Drawing.Size(100, 96);
			this.peVisible.TabIndex = 31;
			this.peVisible.Visible = false;
			// 
			// cesc
			// 
			this.cesc.Location = new System.Drawing.Point(146, 57);
			this.cesc.Name = "cesc";
			this.cesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.cesc.Properties.Caption = "生产商";
			this.cesc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.cesc.Size = new System.Drawing.Size(75, 19);
			this.cesc.TabIndex = 30;
			this.cesc.CheckedChanged += new System.EventHandler(this.cesc_CheckedChanged);
			// 
			// cedl
			// 
			this.cedl.Location = new System.Drawing.Point(87, 57);
			this.cedl.Name = "cedl";
			this.cedl.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.cedl.Properties.Appearance.Options.UseForeColor = true;
			this.cedl.Properties.Caption = "代理商";
			this.cedl.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.cedl.Size = new System.Drawing.Size(75, 19);
			this.cedl.TabIndex = 29;
			this.cedl.CheckedChanged += new System.EventHandler(this.cedl_CheckedChanged);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(17, 58);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(64, 14);
			this.labelControl5.TabIndex = 28;
			this.labelControl5.Text = "供应商性质:";
			// 
			// peSuppName
			// 
			this.peSuppName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.peSuppName.Location = new System.Drawing.Point(677, 32);
			this.peSuppName.Name = "peSuppName";
			this.peSuppName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.peSuppName.Properties.ReadOnly = true;
			this.peSuppName.Size = new System.Drawing.Size(113, 21);
			this.peSuppName.TabIndex = 10;
			// 
			// peSuppCode
			// 
			this.peSuppCode.Location = new System.Drawing.Point(84, 31);
			this.peSuppCode.Name = "peSuppCode";
			this.peSuppCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.peSuppCode.Properties.ReadOnly = true;
			this.peSuppCode.Size = new System.Drawing.Size(120, 21);
			this.peSuppCode.TabIndex = 9;
			// 
			// lblSuppName
			// 
			this.lblSuppName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSuppName.Location = new System.Drawing.Point(611, 34);
			this.lblSuppName.Name = "lblSuppName";
			this.lblSuppName.Size = new System.Drawing.Size(64, 14);
			this.lblSuppName.TabIndex = 8;
			this.lblSuppName.Text = "供应商名称:";
			// 
			// lblSupp
			// 
			this.lblSupp.Location = new System.Drawing.Point(17, 34);
			this.lblSupp.Name = "lblSupp";
			this.lblSupp.Size = new System.Drawing.Size(64, 14);
			this.lblSupp.TabIndex = 7;
			this.lblSupp.Text = "供应商编码:";
			// 
			// txtBillNumberLeft
			// 
			this.txtBillNumberLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBillNumberLeft.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCurrentCTFBill, "BillNumber", true));
			this.txtBillNumberLeft.Location = new System.Drawing.Point(677, 6);
			this.txtBillNumberLeft.Name = "txtBillNumberLeft";
			this.txtBillNumberLeft.Properties.ReadOnly = true;
			this.txtBillNumberLeft.Size = new System.Drawing.Size(113, 21);
			this.txtBillNumberLeft.TabIndex = 5;
			// 
			// txtBuildDate
			// 
			this.txtBuildDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCurrentCTFBill, "BuildDate", true));
			this.txtBuildDate.Location = new System.Drawing.Point(84, 6);
			this.txtBuildDate.Name = "txtBuildDate";
			this.txtBuildDate.Properties.ReadOnly = true;
			this.txtBuildDate.Size = new System.Drawing.Size(120, 21);
			this.txtBuildDate.TabIndex = 6;
			// 
			// lblBillNumber
			// 
			this.lblBillNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBillNumber.Location = new System.Drawing.Point(635, 10);
			this.lblBillNumber.Name = "lblBillNumber";
			this.lblBillNumber.Size = new System.Drawing.Size(40, 14);
			this.lblBillNumber.TabIndex = 4;
			this.lblBillNumber.Text = "单据号:";
			// 
			// lblBuildDate
			// 
			this.lblBuildDate.Location = new System.Drawing.Point(29, 9);
			this.lblBuildDate.Name = "lblBuildDate";
			this.lblBuildDate.Size = new System.Drawing.Size(52, 14);
			this.lblBuildDate.TabIndex = 3;
			this.lblBuildDate.Text = "制单日期:";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 130);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.gcDetail2);
			this.splitContainer1.Panel1.Controls.Add(this.gcDetail3);
			this.splitContainer1.Panel1.Controls.Add(this.gcDetail1);
			this.splitContainer1.Panel2Collapsed = true;
			this.splitContainer1.Size = new System.Drawing.Size(802, 194);
			this.splitContainer1.SplitterDistance = 118;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 5;
						// 
			// gcDetail2
			// 
			this.gcDetail2.DataSource = this.bsCTFBillDetail;
			this.gcDetail2.Location = new System.Drawing.Point(4, 6);
			this.gcDetail2.MainView = this.gvDetail;
                        this.gcDetail2.Name = "gcDetail2";
            this.gcDetail2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit6});
            this.gcDetail2.Size = new System.Drawing.Size(299, 156);
			this.gcDetail2.TabIndex = 3;
			this.gcDetail2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
			// 
			// gvDetail
			// 
			this.gvDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gvDetail.CardMinSize = new System.Drawing.Size(344, 135);
			this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
			this.colAgentmade2,
			this.colCTFCode,
			this.colIsGood1,
			this.colIsNeedAudit2,
			this.colCategoryCode2,
			this.colQuality2,
  			this.colQualityString,
			this.colEnterpriseNature2,
			this.colBuildDate3,
			this.colCTFEndDated2,
			this.colYAuditDated2,
			this.colPic2,
            this.colBillYM2,
			this.colAuditeCompleteSign3,
			this.colAuditeComplete2,
            this.colSupplierCode2,
            this.colSupplierName3,
			this.colAuditeReasonCode2,
			this.colAuditeReasonName2,
			this.colAuditeRemark2,
			this.colAuditeSign,
			this.colAuditeSignst2,
			this.colSignst2,
			this.colAuditingChanged2,
			this.colBillNumber3,
			this.colCTFEndDate,
			this.colYAuditDate,
			this.colCTFGrantDate2,
			this.colCTFRemark,
			this.colCTFTypeCode,
			this.colCTFTypeName,
			this.colGoodsCode2,
			this.colGoodsName2,
			this.colGoodsNo2,
			this.colBaseBarCode2,
			this.colInsideID2,
			this.colIsChanged2,
		    this.colLastAuditeDate2,
			this.colLastAuditeManCode2,
			this.colLastAuditeManName2,
			this.colOptReasonCode2,
			this.colOptReasonName2,
		    this.colOptRemark2,
			this.colOptType2,
			this.colOptTypets2,
			this.layoutViewColumn5});
			this.gvDetail.GridControl = this.gcDetail2;
			this.gvDetail.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutViewField4,
			this.layoutViewField5,
			this.layoutViewField6,
			this.layoutViewField7,
			this.layoutViewField8,
			this.layoutViewField9,
			this.layoutViewField11,
			this.layoutViewField12,
			this.layoutViewField10,
			this.layoutViewField14,
			this.layoutViewField17,
			this.layoutViewField18,
			this.layoutViewField19,
			this.layoutViewField20,
			this.layoutViewField21,
			this.layoutViewField22,
			this.layoutViewField23,
			this.layoutViewField24,
			this.layoutViewField27,
			this.layoutViewField29,
			this.layoutViewField33,
			this.layoutViewField34,
			this.layoutViewField35,
			this.layoutViewField36,
			this.layoutViewField37,
			this.layoutViewField38,
			this.layoutViewField39,
			this.layoutViewField40,
			this.layoutViewField41,
            this.layoutViewField42,
            this.layoutViewField43});
			this.gvDetail.Name = "gvDetail";
			this.gvDetail.OptionsCustomization.AllowFilter = false;
			this.gvDetail.OptionsCustomization.AllowSort = false;
			this.gvDetail.OptionsItemText.AlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AutoSize;
			this.gvDetail.OptionsMultiRecordMode.StretchCardToViewWidth = true;
		}
    }
}
