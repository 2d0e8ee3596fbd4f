namespace LANVELIN.WinClient
{
    partial class FrmCTFBill
    {
        private void InitializeSupplierView()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCTFBill));
            this.gvDetail.OptionsView.CardArrangeRule = DevExpress.XtraGrid.Views.Layout.LayoutCardArrangeRule.AllowPartialCards;
            this.gvDetail.OptionsView.ShowCardCaption = false;
            this.gvDetail.OptionsView.ShowCardExpandButton = false;
            this.gvDetail.OptionsView.ShowCardFieldBorders = true;
            this.gvDetail.OptionsView.ShowCardLines = false;
            this.gvDetail.OptionsView.ShowHeaderPanel = false;
            this.gvDetail.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.gvDetail.TemplateCard = this.layoutViewCard3;
            this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
            this.gvDetail.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvDetail_BeforeLeaveRow);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvDetail_MouseDown);
            this.gvDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvDetail_KeyDown);
            // 
            // colAgentmade
            // 
            this.colAgentmade2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colAgentmade2.AppearanceCell.Options.UseBackColor = true;
            this.colAgentmade2.Caption = "代理生产商";
            this.colAgentmade2.FieldName = "Agentmade";
            this.colAgentmade2.LayoutViewField = this.Item6;
            this.colAgentmade2.Name = "colAgentmade2";
            this.colAgentmade2.OptionsColumn.ReadOnly = true;
            // 
            // Item6
            // 
            this.Item6.EditorPreferredWidth = 25;
            this.Item6.Location = new System.Drawing.Point(239, 0);
            this.Item6.Name = "Item6";
            this.Item6.Size = new System.Drawing.Size(105, 27);
            this.Item6.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item6.TextSize = new System.Drawing.Size(64, 20);
            // 
            // colCTFCode
            // 
            this.colCTFCode.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFCode.AppearanceCell.Options.UseBackColor = true;
            this.colCTFCode.Caption = "证照编码";
            this.colCTFCode.FieldName = "CTFCode";
            this.colCTFCode.LayoutViewField = this.layoutViewField3;
            this.colCTFCode.Name = "colCTFCode";
            // 
            // layoutViewField3
            // 
            this.layoutViewField3.EditorPreferredWidth = 38;
            this.layoutViewField3.Location = new System.Drawing.Point(133, 0);
            this.layoutViewField3.Name = "layoutViewField3";
            this.layoutViewField3.Size = new System.Drawing.Size(106, 27);
            this.layoutViewField3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField3.TextSize = new System.Drawing.Size(52, 20);
            // 
            // colIsGood
            // 
            this.colIsGood1.Caption = "IsGood";
            this.colIsGood1.FieldName = "IsGood";
            this.colIsGood1.LayoutViewField = null;
            this.colIsGood1.Name = "colIsGood1";
            // 
            // colIsNeedAudit2
            // 
            this.colIsNeedAudit2.Caption = "IsNeedAudit";
            this.colIsNeedAudit2.FieldName = "IsNeedAudit";
            this.colIsNeedAudit2.LayoutViewField = null;
            this.colIsNeedAudit2.Name = "colIsNeedAudit2";
            // 
            // colCategoryCode
            // 
            this.colCategoryCode2.Caption = "CategoryCode";
            this.colCategoryCode2.FieldName = "CategoryCode";
            this.colCategoryCode2.LayoutViewField = null;
            this.colCategoryCode2.Name = "colCategoryCode2";
            // 
            // colQuality
            // 
            this.colQuality2.Caption = "Quality";
            this.colQuality2.FieldName = "Quality";
            this.colQuality2.LayoutViewField = this.layoutViewField4;
            this.colQuality2.Name = "colQuality2";
            // 
            // layoutViewField4
            // 
            this.layoutViewField4.EditorPreferredWidth = 20;
            this.layoutViewField4.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField4.Name = "layoutViewField4";
            this.layoutViewField4.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField4.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colQualityString
            // 
            this.colQualityString.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colQualityString.AppearanceCell.Options.UseBackColor = true;
            this.colQualityString.Caption = "证照性质";
            this.colQualityString.FieldName = "QualityString";
            this.colQualityString.LayoutViewField = this.Item7;
            this.colQualityString.Name = "colQualityString";
            this.colQualityString.OptionsColumn.ReadOnly = true;
            // 
            // Item7
            // 
            this.Item7.EditorPreferredWidth = 69;
            this.Item7.Location = new System.Drawing.Point(31, 27);
            this.Item7.Name = "Item7";
            this.Item7.Size = new System.Drawing.Size(137, 27);
            this.Item7.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item7.TextSize = new System.Drawing.Size(52, 20);
            // 
            // colEnterpriseNature
            // 
            this.colEnterpriseNature2.Caption = "EnterpriseNature";
            this.colEnterpriseNature2.FieldName = "EnterpriseNature";
            this.colEnterpriseNature2.LayoutViewField = this.layoutViewField5;
            this.colEnterpriseNature2.Name = "colEnterpriseNature2";
            // 
            // layoutViewField5
            // 
            this.layoutViewField5.EditorPreferredWidth = 20;
            this.layoutViewField5.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField5.Name = "layoutViewField5";
            this.layoutViewField5.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField5.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colBuildDate
            // 
            this.colBuildDate3.Caption = "BuildDate";
            this.colBuildDate3.FieldName = "BuildDate";
            this.colBuildDate3.LayoutViewField = this.layoutViewField6;
            this.colBuildDate3.Name = "colBuildDate3";
            // 
            // layoutViewField6
            // 
            this.layoutViewField6.EditorPreferredWidth = 20;
            this.layoutViewField6.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField6.Name = "layoutViewField6";
            this.layoutViewField6.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField6.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colCTFEndDated
            // 
            this.colCTFEndDated2.Caption = "CTFEndDated";
            this.colCTFEndDated2.FieldName = "CTFEndDated";
            this.colCTFEndDated2.LayoutViewField = this.layoutViewField7;
            this.colCTFEndDated2.Name = "colCTFEndDated2";
            // 
            // layoutViewField7
            // 
            this.layoutViewField7.EditorPreferredWidth = 20;
            this.layoutViewField7.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField7.Name = "layoutViewField7";
            this.layoutViewField7.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField7.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colYAuditDated
            // 
            this.colYAuditDated2.Caption = "YAuditDated";
            this.colYAuditDated2.FieldName = "YAuditDated";
            this.colYAuditDated2.LayoutViewField = this.layoutViewField8;
            this.colYAuditDated2.Name = "colYAuditDated2";
            // 
            // layoutViewField8
            // 
            this.layoutViewField8.EditorPreferredWidth = 20;
            this.layoutViewField8.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField8.Name = "layoutViewField8";
            this.layoutViewField8.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField8.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colPic
            // 
            this.colPic2.Caption = "Pic";
            this.colPic2.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colPic2.FieldName = "Pic";
            this.colPic2.LayoutViewField = this.Item2;
            this.colPic2.Name = "colPic2";

            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.DoubleClick += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // Item2
            // 
            this.Item2.EditorPreferredWidth = 20;
            this.Item2.Location = new System.Drawing.Point(0, 0);
            this.Item2.Name = "Item2";
            this.Item2.Size = new System.Drawing.Size(31, 135);
            this.Item2.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item2.TextSize = new System.Drawing.Size(0, 0);
            this.Item2.TextToControlDistance = 0;
            this.Item2.TextVisible = false;
            // 
            // colBillYM
            // 
            this.colBillYM2.Caption = "BillYM";
            this.colBillYM2.FieldName = "BillYM";
            this.colBillYM2.LayoutViewField = this.layoutViewField9;
            this.colBillYM2.Name = "colBillYM2";
            // 
            // layoutViewField9
            // 
            this.layoutViewField9.EditorPreferredWidth = 20;
            this.layoutViewField9.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField9.Name = "layoutViewField9";
            this.layoutViewField9.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField9.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colAuditeCompleteSign
            // 
            this.colAuditeCompleteSign3.Caption = "AuditeCompleteSign";
            this.colAuditeCompleteSign3.FieldName = "AuditeCompleteSign";
            this.colAuditeCompleteSign3.LayoutViewField = this.layoutViewField10;
            this.colAuditeCompleteSign3.Name = "colAuditeCompleteSign3";
            // 
            // layoutViewField10
            // 
            this.layoutViewField10.EditorPreferredWidth = 20;
            this.layoutViewField10.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField10.Name = "layoutViewField10";
            this.layoutViewField10.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField10.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colAuditeComplete
            // 
            this.colAuditeComplete2.Caption = "AuditeComplete";
            this.colAuditeComplete2.FieldName = "AuditeComplete";
            this.colAuditeComplete2.LayoutViewField = this.layoutViewField11;
            this.colAuditeComplete2.Name = "colAuditeComplete2";
            // 
            // layoutViewField11
            // 
            this.layoutViewField11.EditorPreferredWidth = 20;
            this.layoutViewField11.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField11.Name = "layoutViewField11";
            this.layoutViewField11.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField11.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colSupplierCode
            // 
            this.colSupplierCode2.Caption = "SupplierCode";
            this.colSupplierCode2.FieldName = "SupplierCode";
            this.colSupplierCode2.LayoutViewField = this.layoutViewField12;
            this.colSupplierCode2.Name = "colSupplierCode2";
            // 
            // layoutViewField12
            // 
            this.layoutViewField12.EditorPreferredWidth = 20;
            this.layoutViewField12.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField12.Name = "layoutViewField12";
            this.layoutViewField12.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField12.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colSupplierName
            // 
            this.colSupplierName3.Caption = "SupplierName";
            this.colSupplierName3.FieldName = "SupplierName";
            this.colSupplierName3.LayoutViewField = this.layoutViewField14;
            this.colSupplierName3.Name = "colSupplierName3";
            // 
            // layoutViewField14
            // 
            this.layoutViewField14.EditorPreferredWidth = 20;
            this.layoutViewField14.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField14.Name = "layoutViewField14";
            this.layoutViewField14.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField14.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colAuditeReasonCode
            // 
            this.colAuditeReasonCode2.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.colAuditeReasonCode2.AppearanceCell.Options.UseBackColor = true;
            this.colAuditeReasonCode2.Caption = "审核重改原因编码";
            this.colAuditeReasonCode2.FieldName = "AuditeReasonCode";
            this.colAuditeReasonCode2.LayoutViewField = this.Item12;
            this.colAuditeReasonCode2.Name = "colAuditeReasonCode2";
            this.colAuditeReasonCode2.OptionsColumn.ReadOnly = true;
            // 
            // Item12
            // 
            this.Item12.EditorPreferredWidth = 21;
            this.Item12.Location = new System.Drawing.Point(31, 81);
            this.Item12.Name = "Item12";
            this.Item12.Size = new System.Drawing.Size(137, 27);
            this.Item12.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item12.TextSize = new System.Drawing.Size(100, 20);
            // 
            // colAuditeReasonName
            // 
            this.colAuditeReasonName2.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.colAuditeReasonName2.AppearanceCell.Options.UseBackColor = true;
            this.colAuditeReasonName2.Caption = "审核重改原因名称";
            this.colAuditeReasonName2.FieldName = "AuditeReasonName";
            this.colAuditeReasonName2.LayoutViewField = this.layoutViewField1;
            this.colAuditeReasonName2.Name = "colAuditeReasonName2";
            this.colAuditeReasonName2.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField1
            // 
            this.layoutViewField1.EditorPreferredWidth = 60;
            this.layoutViewField1.Location = new System.Drawing.Point(168, 81);
            this.layoutViewField1.Name = "layoutViewField1";
            this.layoutViewField1.Size = new System.Drawing.Size(176, 27);
            this.layoutViewField1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField1.TextSize = new System.Drawing.Size(100, 20);
            // 
            // colAuditeRemark
            // 
            this.colAuditeRemark2.Caption = "AuditeRemark";
            this.colAuditeRemark2.FieldName = "AuditeRemark";
            this.colAuditeRemark2.LayoutViewField = this.layoutViewField17;
            this.colAuditeRemark2.Name = "colAuditeRemark2";
            // 
            // layoutViewField17
            // 
            this.layoutViewField17.EditorPreferredWidth = 20;
            this.layoutViewField17.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField17.Name = "layoutViewField17";
            this.layoutViewField17.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField17.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colAuditeSign
            // 
            this.colAuditeSign.Caption = "AuditeSign";
            this.colAuditeSign.FieldName = "AuditeSign";
            this.colAuditeSign.LayoutViewField = this.layoutViewField18;
            this.colAuditeSign.Name = "colAuditeSign";
            // 
            // layoutViewField18
            // 
            this.layoutViewField18.EditorPreferredWidth = 20;
            this.layoutViewField18.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField18.Name = "layoutViewField18";
            this.layoutViewField18.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField18.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField18.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colAuditeSignst
            // 
            this.colAuditeSignst2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colAuditeSignst2.AppearanceCell.Options.UseBackColor = true;
            this.colAuditeSignst2.Caption = "审核状态";
            this.colAuditeSignst2.FieldName = "AuditeSignst";
            this.colAuditeSignst2.LayoutViewField = this.Item8;
            this.colAuditeSignst2.Name = "colAuditeSignst2";
            this.colAuditeSignst2.OptionsColumn.ReadOnly = true;
            // 
            // Item8
            // 
            this.Item8.EditorPreferredWidth = 108;
            this.Item8.Location = new System.Drawing.Point(168, 27);
            this.Item8.Name = "Item8";
            this.Item8.Size = new System.Drawing.Size(176, 27);
            this.Item8.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item8.TextSize = new System.Drawing.Size(52, 20);
            // 
            // colSignst
            // 
            this.colSignst2.Caption = "Signst";
            this.colSignst2.FieldName = "Signst";
            this.colSignst2.LayoutViewField = this.layoutViewField19;
            this.colSignst2.Name = "colSignst2";
            // 
            // layoutViewField19
            // 
            this.layoutViewField19.EditorPreferredWidth = 20;
            this.layoutViewField19.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField19.Name = "layoutViewField19";
            this.layoutViewField19.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField19.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField19.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colAuditingChanged
            // 
            this.colAuditingChanged2.Caption = "AuditingChanged";
            this.colAuditingChanged2.FieldName = "AuditingChanged";
            this.colAuditingChanged2.LayoutViewField = this.layoutViewField20;
            this.colAuditingChanged2.Name = "colAuditingChanged2";
            // 
            // layoutViewField20
            // 
            this.layoutViewField20.EditorPreferredWidth = 20;
            this.layoutViewField20.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField20.Name = "layoutViewField20";
            this.layoutViewField20.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField20.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField20.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colBillNumber
            // 
            this.colBillNumber3.Caption = "BillNumber";
            this.colBillNumber3.FieldName = "BillNumber";
            this.colBillNumber3.LayoutViewField = this.layoutViewField21;
            this.colBillNumber3.Name = "colBillNumber3";
            // 
            // layoutViewField21
            // 
            this.layoutViewField21.EditorPreferredWidth = 20;
            this.layoutViewField21.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField21.Name = "layoutViewField21";
            this.layoutViewField21.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField21.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colCTFEndDate
            // 
            this.colCTFEndDate.Caption = "CTFEndDate";
            this.colCTFEndDate.FieldName = "CTFEndDate";
            this.colCTFEndDate.LayoutViewField = this.layoutViewField22;
            this.colCTFEndDate.Name = "colCTFEndDate";
            // 
            // layoutViewField22
            // 
            this.layoutViewField22.EditorPreferredWidth = 20;
            this.layoutViewField22.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField22.Name = "layoutViewField22";
            this.layoutViewField22.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField22.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colYAuditDate
            // 
            this.colYAuditDate.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colYAuditDate.AppearanceCell.Options.UseBackColor = true;
            this.colYAuditDate.Caption = "年审日期";
            this.colYAuditDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colYAuditDate.FieldName = "YAuditDated";
            this.colYAuditDate.LayoutViewField = this.Item9;
            this.colYAuditDate.Name = "colYAuditDate";

            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            // 
            // Item9
            // 
            this.Item9.EditorPreferredWidth = 69;
            this.Item9.Location = new System.Drawing.Point(31, 54);
            this.Item9.Name = "Item9";
            this.Item9.Size = new System.Drawing.Size(137, 27);
            this.Item9.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item9.TextSize = new System.Drawing.Size(52, 20);
            // 
            // colCTFGrantDate
            // 
            this.colCTFGrantDate2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFGrantDate2.AppearanceCell.Options.UseBackColor = true;
            this.colCTFGrantDate2.Caption = "有效期至";
            this.colCTFGrantDate2.ColumnEdit = this.repositoryItemDateEdit6;
            this.colCTFGrantDate2.FieldName = "CTFEndDated";
            this.colCTFGrantDate2.LayoutViewField = this.Item10;
            this.colCTFGrantDate2.Name = "colCTFGrantDate2";

            this.repositoryItemDateEdit6.AutoHeight = false;
            this.repositoryItemDateEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit6.Name = "repositoryItemDateEdit6";
            this.repositoryItemDateEdit6.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            // 
            // Item10
            // 
            this.Item10.EditorPreferredWidth = 20;
            this.Item10.Location = new System.Drawing.Point(168, 54);
            this.Item10.Name = "Item10";
            this.Item10.Size = new System.Drawing.Size(88, 27);
            this.Item10.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item10.TextSize = new System.Drawing.Size(52, 20);
            // 
            // colCTFRemark
            // 
            this.colCTFRemark.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFRemark.AppearanceCell.Options.UseBackColor = true;
            this.colCTFRemark.Caption = "证照备注";
            this.colCTFRemark.FieldName = "CTFRemark";
            this.colCTFRemark.LayoutViewField = this.Item11;
            this.colCTFRemark.Name = "colCTFRemark";
            // 
            // Item11
            // 
            this.Item11.EditorPreferredWidth = 20;
            this.Item11.Location = new System.Drawing.Point(256, 54);
            this.Item11.Name = "Item11";
            this.Item11.Size = new System.Drawing.Size(88, 27);
            this.Item11.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item11.TextSize = new System.Drawing.Size(52, 20);
            // 
            // colCTFTypeCode
            // 
            this.colCTFTypeCode.Caption = "CTFTypeCode";
            this.colCTFTypeCode.FieldName = "CTFTypeCode";
            this.colCTFTypeCode.LayoutViewField = this.layoutViewField23;
            this.colCTFTypeCode.Name = "colCTFTypeCode";
            // 
            // layoutViewField23
            // 
            this.layoutViewField23.EditorPreferredWidth = 20;
            this.layoutViewField23.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField23.Name = "layoutViewField23";
            this.layoutViewField23.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField23.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField23.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colCTFTypeName
            // 
            this.colCTFTypeName.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCTFTypeName.AppearanceCell.Options.UseBackColor = true;
            this.colCTFTypeName.Caption = "证照类型";
            this.colCTFTypeName.FieldName = "CTFTypeName";
            this.colCTFTypeName.LayoutViewField = this.Item5;
            this.colCTFTypeName.Name = "colCTFTypeName";
            // 
            // Item5
            // 
            this.Item5.EditorPreferredWidth = 34;
            this.Item5.Location = new System.Drawing.Point(31, 0);
            this.Item5.Name = "Item5";
            this.Item5.Size = new System.Drawing.Size(102, 27);
            this.Item5.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item5.TextSize = new System.Drawing.Size(52, 20);
            // 
            // colGoodsCode
            // 
            this.colGoodsCode2.Caption = "GoodsCode";
            this.colGoodsCode2.FieldName = "GoodsCode";
            this.colGoodsCode2.LayoutViewField = this.layoutViewField24;
            this.colGoodsCode2.Name = "colGoodsCode2";
            // 
            // layoutViewField24
            // 
            this.layoutViewField24.EditorPreferredWidth = 20;
            this.layoutViewField24.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField24.Name = "layoutViewField24";
            this.layoutViewField24.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField24.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField24.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colGoodsName
            // 
            this.colGoodsName2.Caption = "GoodsName";
            this.colGoodsName2.FieldName = "GoodsName";
            this.colGoodsName2.LayoutViewField = this.layoutViewField27;
            this.colGoodsName2.Name = "colGoodsName2";
            // 
            // layoutViewField27
            // 
            this.layoutViewField27.EditorPreferredWidth = 20;
            this.layoutViewField27.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField27.Name = "layoutViewField27";
            this.layoutViewField27.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField27.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField27.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colGoodsNo
            // 
            this.colGoodsNo2.Caption = "GoodsNo";
            this.colGoodsNo2.FieldName = "GoodsNo";
            this.colGoodsNo2.LayoutViewField = this.layoutViewField29;
            this.colGoodsNo2.Name = "colGoodsNo2";
            // 
            // layoutViewField29
            // 
            this.layoutViewField29.EditorPreferredWidth = 20;
            this.layoutViewField29.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField29.Name = "layoutViewField29";
            this.layoutViewField29.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField29.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField29.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colBaseBarCode
            // 
            this.colBaseBarCode2.Caption = "BaseBarCode";
            this.colBaseBarCode2.FieldName = "BaseBarCode";
            this.colBaseBarCode2.LayoutViewField = this.layoutViewField33;
            this.colBaseBarCode2.Name = "colBaseBarCode2";
            // 
            // layoutViewField33
            // 
            this.layoutViewField33.EditorPreferredWidth = 20;
            this.layoutViewField33.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField33.Name = "layoutViewField33";
            this.layoutViewField33.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField33.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField33.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colInsideID
            // 
            this.colInsideID2.Caption = "InsideID";
            this.colInsideID2.FieldName = "InsideID";
            this.colInsideID2.LayoutViewField = this.layoutViewField34;
            this.colInsideID2.Name = "colInsideID2";
            // 
            // layoutViewField34
            // 
            this.layoutViewField34.EditorPreferredWidth = 20;
            this.layoutViewField34.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField34.Name = "layoutViewField34";
            this.layoutViewField34.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField34.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField34.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colIsChanged
            // 
            this.colIsChanged2.Caption = "IsChanged";
            this.colIsChanged2.FieldName = "IsChanged";
            this.colIsChanged2.LayoutViewField = this.layoutViewField35;
            this.colIsChanged2.Name = "colIsChanged2";
            // 
            // layoutViewField35
            // 
            this.layoutViewField35.EditorPreferredWidth = 20;
            this.layoutViewField35.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField35.Name = "layoutViewField35";
            this.layoutViewField35.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField35.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField35.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colLastAuditeDate
            // 
            this.colLastAuditeDate2.Caption = "LastAuditeDate";
            this.colLastAuditeDate2.FieldName = "LastAuditeDate";
            this.colLastAuditeDate2.LayoutViewField = this.layoutViewField36;
            this.colLastAuditeDate2.Name = "colLastAuditeDate2";
            // 
            // layoutViewField36
            // 
            this.layoutViewField36.EditorPreferredWidth = 20;
            this.layoutViewField36.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField36.Name = "layoutViewField36";
            this.layoutViewField36.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField36.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField36.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colLastAuditeManCode
            // 
            this.colLastAuditeManCode2.Caption = "LastAuditeManCode";
            this.colLastAuditeManCode2.FieldName = "LastAuditeManCode";
            this.colLastAuditeManCode2.LayoutViewField = this.layoutViewField37;
            this.colLastAuditeManCode2.Name = "colLastAuditeManCode2";
            // 
            // layoutViewField37
            // 
            this.layoutViewField37.EditorPreferredWidth = 20;
            this.layoutViewField37.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField37.Name = "layoutViewField37";
            this.layoutViewField37.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField37.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField37.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colLastAuditeManName
            // 
            this.colLastAuditeManName2.Caption = "LastAuditeManName";
            this.colLastAuditeManName2.FieldName = "LastAuditeManName";
            this.colLastAuditeManName2.LayoutViewField = this.layoutViewField38;
            this.colLastAuditeManName2.Name = "colLastAuditeManName2";
            // 
            // layoutViewField38
            // 
            this.layoutViewField38.EditorPreferredWidth = 20;
            this.layoutViewField38.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField38.Name = "layoutViewField38";
            this.layoutViewField38.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField38.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField38.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colOptReasonCode
            // 
            this.colOptReasonCode2.Caption = "OptReasonCode";
            this.colOptReasonCode2.FieldName = "OptReasonCode";
            this.colOptReasonCode2.LayoutViewField = this.layoutViewField39;
            this.colOptReasonCode2.Name = "colOptReasonCode2";
            // 
            // layoutViewField39
            // 
            this.layoutViewField39.EditorPreferredWidth = 20;
            this.layoutViewField39.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField39.Name = "layoutViewField39";
            this.layoutViewField39.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField39.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField39.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colOptReasonName
            // 
            this.colOptReasonName2.Caption = "OptReasonName";
            this.colOptReasonName2.FieldName = "OptReasonName";
            this.colOptReasonName2.LayoutViewField = this.layoutViewField40;
            this.colOptReasonName2.Name = "colOptReasonName2";
            // 
            // layoutViewField40
            // 
            this.layoutViewField40.EditorPreferredWidth = 20;
            this.layoutViewField40.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField40.Name = "layoutViewField40";
            this.layoutViewField40.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField40.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField40.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colOptRemark
            // 
            this.colOptRemark2.Caption = "OptRemark";
            this.colOptRemark2.FieldName = "OptRemark";
            this.colOptRemark2.LayoutViewField = this.layoutViewField41;
            this.colOptRemark2.Name = "colOptRemark2";
            // 
            // layoutViewField41
            // 
            this.layoutViewField41.EditorPreferredWidth = 20;
            this.layoutViewField41.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField41.Name = "layoutViewField41";
            this.layoutViewField41.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField41.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField41.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colOptType
            // 
            this.colOptType2.Caption = "OptType";
            this.colOptType2.FieldName = "OptType";
            this.colOptType2.LayoutViewField = this.layoutViewField42;
            this.colOptType2.Name = "colOptType2";
            // 
            // layoutViewField42
            // 
            this.layoutViewField42.EditorPreferredWidth = 20;
            this.layoutViewField42.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField42.Name = "layoutViewField42";
            this.layoutViewField42.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField42.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField42.TextSize = new System.Drawing.Size(115, 20);
            // 
            // colOptTypets
            // 
            this.colOptTypets2.Caption = "OptTypets";
            this.colOptTypets2.FieldName = "OptTypets";
            this.colOptTypets2.LayoutViewField = this.layoutViewField43;
            this.colOptTypets2.Name = "colOptTypets2";
            // 
            // layoutViewField43
            // 
            this.layoutViewField43.EditorPreferredWidth = 20;
            this.layoutViewField43.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField43.Name = "layoutViewField43";
            this.layoutViewField43.Size = new System.Drawing.Size(577, 156);
            this.layoutViewField43.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField43.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn5
            // 
            this.layoutViewColumn5.Caption = "layoutViewColumn5";
            this.layoutViewColumn5.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.layoutViewColumn5.LayoutViewField = this.layoutViewField2;
            this.layoutViewColumn5.Name = "layoutViewColumn5";

            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemHyperLinkEdit1.Image")));
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // layoutViewField2
            // 
            this.layoutViewField2.EditorPreferredWidth = 302;
            this.layoutViewField2.Location = new System.Drawing.Point(31, 108);
            this.layoutViewField2.Name = "layoutViewField2";
            this.layoutViewField2.Size = new System.Drawing.Size(313, 27);
            this.layoutViewField2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField2.TextToControlDistance = 0;
            this.layoutViewField2.TextVisible = false;
            // 
            // layoutViewCard3
            // 
            this.layoutViewCard3.CustomizationFormText = "layoutViewTemplateCard";
            this.layoutViewCard3.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard3.GroupBordersVisible = false;
            this.layoutViewCard3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Item2,
            this.Item5,
            this.Item6,
            this.Item7,
            this.Item8,
            this.Item9,
            this.Item10,
            this.Item11,
            this.Item12,
            this.layoutViewField1,
            this.layoutViewField2,
            this.layoutViewField3});
            this.layoutViewCard3.Name = "layoutViewTemplateCard";
            this.layoutViewCard3.Text = "TemplateCard";
            // 
            // gcDetail
            // 
            this.gcDetail3.DataSource = this.bsCTFBillDetail;
            this.gcDetail3.Location = new System.Drawing.Point(497, 13);
            this.gcDetail3.MainView = this.layoutView3;
            this.gcDetail3.Name = "gcDetail3";
            this.gcDetail3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemDateEdit4,
            this.repositoryItemDateEdit5,
            this.repositoryItemPictureEdit3,
            this.repositoryItemDateEdit7});
            this.gcDetail3.Size = new System.Drawing.Size(400, 200);
            this.gcDetail3.TabIndex = 2;
            this.gcDetail3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView3,
            this.layoutView2});
            // 
            // layoutView3
            // 
            this.layoutView3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.layoutView3.CardMinSize = new System.Drawing.Size(305, 135);
            this.layoutView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumn6,
            this.layoutViewColumn7,
            this.layoutViewColumn8,
            this.layoutViewColumn9,
            this.layoutViewColumn10,
            this.layoutViewColumn11,
            this.layoutViewColumn12,
            this.layoutViewColumn13,
            this.layoutViewColumn14,
            this.layoutViewColumn15,
            this.layoutViewColumn16,
            this.layoutViewColumn17,
            this.layoutViewColumn18,
            this.layoutViewColumn19,
            this.layoutViewColumn20,
            this.layoutViewColumn21,
            this.layoutViewColumn22,
            this.layoutViewColumn23,
            this.layoutViewColumn24,
            this.layoutViewColumn25,
            this.layoutViewColumn26,
            this.layoutViewColumn27,
            this.layoutViewColumn28,
            this.layoutViewColumn29,
            this.layoutViewColumn30,
            this.layoutViewColumn31,
            this.layoutViewColumn32,
            this.layoutViewColumn33,
            this.layoutViewColumn34,
            this.layoutViewColumn35,
            this.layoutViewColumn36,
            this.layoutViewColumn37,
            this.layoutViewColumn38,
            this.layoutViewColumn39,
            this.layoutViewColumn40,
            this.layoutViewColumn41,
            this.layoutViewColumn42,
            this.layoutViewColumn43,
            this.layoutViewColumn44,
            this.layoutViewColumn45,
            this.layoutViewColumn46,
            this.layoutViewColumn47,
            this.layoutViewColumn48,
            this.layoutViewColumn49,
            this.layoutViewColumn50,
            this.layoutViewColumn51});
            this.layoutView3.GridControl = this.gcDetail3;
        }
    }
}
