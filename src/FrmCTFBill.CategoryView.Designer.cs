#region Using

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using System;
#endregion

namespace LANVELIN.WinClient
{
    public partial class FrmCTFBill
    {
        private void InitializeCategoryView()
        {
            this.layoutView3.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn6,
            this.layoutViewField_layoutViewColumn8,
            this.layoutViewField_layoutViewColumn9,
            this.layoutViewField_layoutViewColumn10,
            this.layoutViewField_layoutViewColumn11,
            this.layoutViewField_layoutViewColumn13,
            this.layoutViewField_layoutViewColumn14,
            this.layoutViewField_layoutViewColumn15,
            this.layoutViewField_layoutViewColumn16,
            this.layoutViewField_layoutViewColumn18,
            this.layoutViewField_layoutViewColumn19,
            this.layoutViewField_layoutViewColumn20,
            this.layoutViewField_layoutViewColumn21,
            this.layoutViewField_layoutViewColumn22,
            this.layoutViewField_layoutViewColumn25,
            this.layoutViewField_layoutViewColumn26,
            this.layoutViewField_layoutViewColumn28,
            this.layoutViewField_layoutViewColumn29,
            this.layoutViewField_layoutViewColumn30,
            this.layoutViewField_layoutViewColumn33,
            this.layoutViewField_layoutViewColumn35,
            this.layoutViewField_layoutViewColumn39,
            this.layoutViewField_layoutViewColumn40,
            this.layoutViewField_layoutViewColumn41,
            this.layoutViewField_layoutViewColumn42,
            this.layoutViewField_layoutViewColumn43,
            this.layoutViewField_layoutViewColumn44,
            this.layoutViewField_layoutViewColumn45,
            this.layoutViewField_layoutViewColumn46,
            this.layoutViewField_layoutViewColumn47,
            this.layoutViewField_layoutViewColumn48,
            this.layoutViewField_layoutViewColumn49,
            this.layoutViewField_layoutViewColumn50});
            this.layoutView3.Name = "layoutView3";
            this.layoutView3.OptionsCustomization.AllowFilter = false;
            this.layoutView3.OptionsCustomization.AllowSort = false;
            this.layoutView3.OptionsItemText.AlignMode = FieldTextAlignMode.AutoSize;
            this.layoutView3.OptionsMultiRecordMode.StretchCardToViewWidth = true;
            this.layoutView3.OptionsView.CardArrangeRule = LayoutCardArrangeRule.AllowPartialCards;
            this.layoutView3.OptionsView.ShowCardCaption = false;
            this.layoutView3.OptionsView.ShowCardExpandButton = false;
            this.layoutView3.OptionsView.ShowCardFieldBorders = true;
            this.layoutView3.OptionsView.ShowCardLines = false;
            this.layoutView3.OptionsView.ShowHeaderPanel = false;
            this.layoutView3.OptionsView.ViewMode = LayoutViewMode.Column;
            this.layoutView3.TemplateCard = this.layoutViewCard5;
            this.layoutView3.FocusedRowChanged += new FocusedRowChangedEventHandler(gvDetail_FocusedRowChanged);
            this.layoutView3.BeforeLeaveRow += new RowAllowEventHandler(gvDetail_BeforeLeaveRow);
            this.layoutView3.CellValueChanged += new CellValueChangedEventHandler(gvDetail_CellValueChanged);
            this.layoutView3.MouseDown += new System.Windows.Forms.MouseEventHandler(gvDetail_MouseDown);
            this.layoutView3.KeyDown += new System.Windows.Forms.KeyEventHandler(gvDetail_KeyDown);
            // 
            // layoutViewColumn6
            // 
            this.layoutViewColumn6.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.layoutViewColumn6.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn6.Caption = "代理生产商";
            this.layoutViewColumn6.FieldName = "Agentmade";
            this.layoutViewColumn6.LayoutViewField = this.layoutViewField_layoutViewColumn6;
            this.layoutViewColumn6.Name = "layoutViewColumn6";
            this.layoutViewColumn6.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn6.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn6.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn6.Name = "layoutViewField_layoutViewColumn6";
            this.layoutViewField_layoutViewColumn6.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn6.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn7
            // 
            this.layoutViewColumn7.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.layoutViewColumn7.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn7.Caption = "证照编码";
            this.layoutViewColumn7.FieldName = "CTFCode";
            this.layoutViewColumn7.LayoutViewField = this.layoutViewField73;
            this.layoutViewColumn7.Name = "layoutViewColumn7";
            this.layoutViewField73.EditorPreferredWidth = 22;
            this.layoutViewField73.Location = new System.Drawing.Point(124, 27);
            this.layoutViewField73.Name = "layoutViewField73";
            this.layoutViewField73.Size = new System.Drawing.Size(90, 27);
            this.layoutViewField73.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField73.TextSize = new System.Drawing.Size(52, 20);
            // 
            // layoutViewColumn8
            // 
            this.layoutViewColumn8.Caption = "IsGood";
            this.layoutViewColumn8.FieldName = "IsGood";
            this.layoutViewColumn8.LayoutViewField = this.layoutViewField_layoutViewColumn8;
            this.layoutViewColumn8.Name = "layoutViewColumn8";
            this.layoutViewField_layoutViewColumn8.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn8.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn8.Name = "layoutViewField_layoutViewColumn8";
            this.layoutViewField_layoutViewColumn8.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn8.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn9
            // 
            this.layoutViewColumn9.Caption = "IsNeedAudit";
            this.layoutViewColumn9.FieldName = "IsNeedAudit";
            this.layoutViewColumn9.LayoutViewField = this.layoutViewField_layoutViewColumn9;
            this.layoutViewColumn9.Name = "layoutViewColumn9";
            this.layoutViewField_layoutViewColumn9.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn9.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn9.Name = "layoutViewField_layoutViewColumn9";
            this.layoutViewField_layoutViewColumn9.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn9.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn10
            // 
            this.layoutViewColumn10.Caption = "CategoryCode";
            this.layoutViewColumn10.FieldName = "CategoryCode";
            this.layoutViewColumn10.LayoutViewField = this.layoutViewField_layoutViewColumn10;
            this.layoutViewColumn10.Name = "layoutViewColumn10";
            this.layoutViewField_layoutViewColumn10.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn10.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn10.Name = "layoutViewField_layoutViewColumn10";
            this.layoutViewField_layoutViewColumn10.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn10.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn11
            // 
            this.layoutViewColumn11.Caption = "Quality";
            this.layoutViewColumn11.FieldName = "Quality";
            this.layoutViewColumn11.LayoutViewField = this.layoutViewField_layoutViewColumn11;
            this.layoutViewColumn11.Name = "layoutViewColumn11";
            this.layoutViewField_layoutViewColumn11.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn11.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn11.Name = "layoutViewField_layoutViewColumn11";
            this.layoutViewField_layoutViewColumn11.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn11.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn12
            // 
            this.layoutViewColumn12.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.layoutViewColumn12.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn12.Caption = "证照性质";
            this.layoutViewColumn12.FieldName = "QualityString";
            this.layoutViewColumn12.LayoutViewField = this.layoutViewField74;
            this.layoutViewColumn12.Name = "layoutViewColumn12";
            this.layoutViewColumn12.OptionsColumn.ReadOnly = true;
            this.layoutViewField74.EditorPreferredWidth = 23;
            this.layoutViewField74.Location = new System.Drawing.Point(214, 27);
            this.layoutViewField74.Name = "layoutViewField74";
            this.layoutViewField74.Size = new System.Drawing.Size(91, 27);
            this.layoutViewField74.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField74.TextSize = new System.Drawing.Size(52, 20);
            // 
            // layoutViewColumn13
            // 
            this.layoutViewColumn13.Caption = "EnterpriseNature";
            this.layoutViewColumn13.FieldName = "EnterpriseNature";
            this.layoutViewColumn13.LayoutViewField = this.layoutViewField_layoutViewColumn13;
            this.layoutViewColumn13.Name = "layoutViewColumn13";
            this.layoutViewField_layoutViewColumn13.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn13.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn13.Name = "layoutViewField_layoutViewColumn13";
            this.layoutViewField_layoutViewColumn13.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn13.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn14
            // 
            this.layoutViewColumn14.Caption = "BuildDate";
            this.layoutViewColumn14.FieldName = "BuildDate";
            this.layoutViewColumn14.LayoutViewField = this.layoutViewField_layoutViewColumn14;
            this.layoutViewColumn14.Name = "layoutViewColumn14";
            this.layoutViewField_layoutViewColumn14.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn14.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn14.Name = "layoutViewField_layoutViewColumn14";
            this.layoutViewField_layoutViewColumn14.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn14.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn15
            // 
            this.layoutViewColumn15.Caption = "CTFEndDated";
            this.layoutViewColumn15.FieldName = "CTFEndDated";
            this.layoutViewColumn15.LayoutViewField = this.layoutViewField_layoutViewColumn15;
            this.layoutViewColumn15.Name = "layoutViewColumn15";
            this.layoutViewField_layoutViewColumn15.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn15.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn15.Name = "layoutViewField_layoutViewColumn15";
            this.layoutViewField_layoutViewColumn15.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn15.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn16
            // 
            this.layoutViewColumn16.Caption = "YAuditDated";
            this.layoutViewColumn16.FieldName = "YAuditDated";
            this.layoutViewColumn16.LayoutViewField = this.layoutViewField_layoutViewColumn16;
            this.layoutViewColumn16.Name = "layoutViewColumn16";
            this.layoutViewField_layoutViewColumn16.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn16.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn16.Name = "layoutViewField_layoutViewColumn16";
            this.layoutViewField_layoutViewColumn16.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn16.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn17
            // 
            this.layoutViewColumn17.Caption = "Pic";
            this.layoutViewColumn17.ColumnEdit = this.repositoryItemPictureEdit3;
            this.layoutViewColumn17.FieldName = "Pic";
            this.layoutViewColumn17.LayoutViewField = this.layoutViewField61;
            this.layoutViewColumn17.Name = "layoutViewColumn17";
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            this.repositoryItemPictureEdit3.DoubleClick += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            this.layoutViewField61.EditorPreferredWidth = 22;
            this.layoutViewField61.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField61.Name = "layoutViewField61";
            this.layoutViewField61.Size = new System.Drawing.Size(33, 135);
            this.layoutViewField61.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField61.TextToControlDistance = 0;
            this.layoutViewField61.TextVisible = false;
            // 
            // layoutViewColumn18
            // 
            this.layoutViewColumn18.Caption = "BillYM";
            this.layoutViewColumn18.FieldName = "BillYM";
            this.layoutViewColumn18.LayoutViewField = this.layoutViewField_layoutViewColumn18;
            this.layoutViewColumn18.Name = "layoutViewColumn18";
            this.layoutViewField_layoutViewColumn18.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn18.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn18.Name = "layoutViewField_layoutViewColumn18";
            this.layoutViewField_layoutViewColumn18.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn18.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn18.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn19
            // 
            this.layoutViewColumn19.Caption = "AuditeCompleteSign";
            this.layoutViewColumn19.FieldName = "AuditeCompleteSign";
            this.layoutViewColumn19.LayoutViewField = this.layoutViewField_layoutViewColumn19;
            this.layoutViewColumn19.Name = "layoutViewColumn19";
            this.layoutViewField_layoutViewColumn19.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn19.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn19.Name = "layoutViewField_layoutViewColumn19";
            this.layoutViewField_layoutViewColumn19.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn19.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn19.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn20
            // 
            this.layoutViewColumn20.Caption = "AuditeComplete";
            this.layoutViewColumn20.FieldName = "AuditeComplete";
            this.layoutViewColumn20.LayoutViewField = this.layoutViewField_layoutViewColumn20;
            this.layoutViewColumn20.Name = "layoutViewColumn20";
            this.layoutViewField_layoutViewColumn20.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn20.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn20.Name = "layoutViewField_layoutViewColumn20";
            this.layoutViewField_layoutViewColumn20.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn20.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn20.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn21
            // 
            this.layoutViewColumn21.Caption = "SupplierCode";
            this.layoutViewColumn21.FieldName = "SupplierCode";
            this.layoutViewColumn21.LayoutViewField = this.layoutViewField_layoutViewColumn21;
            this.layoutViewColumn21.Name = "layoutViewColumn21";
            this.layoutViewField_layoutViewColumn21.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn21.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn21.Name = "layoutViewField_layoutViewColumn21";
            this.layoutViewField_layoutViewColumn21.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn21.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn22
            // 
            this.layoutViewColumn22.Caption = "SupplierName";
            this.layoutViewColumn22.FieldName = "SupplierName";
            this.layoutViewColumn22.LayoutViewField = this.layoutViewField_layoutViewColumn22;
            this.layoutViewColumn22.Name = "layoutViewColumn22";
            this.layoutViewField_layoutViewColumn22.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn22.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn22.Name = "layoutViewField_layoutViewColumn22";
            this.layoutViewField_layoutViewColumn22.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn22.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn23
            // 
            this.layoutViewColumn23.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.layoutViewColumn23.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn23.Caption = "审核重改原因编码";
            this.layoutViewColumn23.FieldName = "AuditeReasonCode";
            this.layoutViewColumn23.LayoutViewField = this.layoutViewField89;
            this.layoutViewColumn23.Name = "layoutViewColumn23";
            this.layoutViewColumn23.OptionsColumn.ReadOnly = true;
            this.layoutViewField89.EditorPreferredWidth = 20;
            this.layoutViewField89.Location = new System.Drawing.Point(33, 81);
            this.layoutViewField89.Name = "layoutViewField89";
            this.layoutViewField89.Size = new System.Drawing.Size(136, 27);
            this.layoutViewField89.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField89.TextSize = new System.Drawing.Size(100, 20);
            // 
            // layoutViewColumn24
            // 
            this.layoutViewColumn24.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.layoutViewColumn24.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn24.Caption = "审核重改原因名称";
            this.layoutViewColumn24.FieldName = "AuditeReasonName";
            this.layoutViewColumn24.LayoutViewField = this.layoutViewField90;
            this.layoutViewColumn24.Name = "layoutViewColumn24";
            this.layoutViewColumn24.OptionsColumn.ReadOnly = true;
            this.layoutViewField90.EditorPreferredWidth = 20;
            this.layoutViewField90.Location = new System.Drawing.Point(169, 81);
            this.layoutViewField90.Name = "layoutViewField90";
            this.layoutViewField90.Size = new System.Drawing.Size(136, 27);
            this.layoutViewField90.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField90.TextSize = new System.Drawing.Size(100, 20);
            // 
            // layoutViewColumn25
            // 
            this.layoutViewColumn25.Caption = "AuditeRemark";
            this.layoutViewColumn25.FieldName = "AuditeRemark";
            this.layoutViewColumn25.LayoutViewField = this.layoutViewField_layoutViewColumn25;
            this.layoutViewColumn25.Name = "layoutViewColumn25";
            this.layoutViewField_layoutViewColumn25.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn25.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn25.Name = "layoutViewField_layoutViewColumn25";
            this.layoutViewField_layoutViewColumn25.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn25.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn25.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn26
            // 
            this.layoutViewColumn26.Caption = "AuditeSign";
            this.layoutViewColumn26.FieldName = "AuditeSign";
            this.layoutViewColumn26.LayoutViewField = this.layoutViewField_layoutViewColumn26;
            this.layoutViewColumn26.Name = "layoutViewColumn26";
            this.layoutViewField_layoutViewColumn26.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn26.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn26.Name = "layoutViewField_layoutViewColumn26";
            this.layoutViewField_layoutViewColumn26.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn26.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn26.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn27
            // 
            this.layoutViewColumn27.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.layoutViewColumn27.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn27.Caption = "审核状态";
            this.layoutViewColumn27.FieldName = "AuditeSignst";
            this.layoutViewColumn27.LayoutViewField = this.layoutViewField70;
            this.layoutViewColumn27.Name = "layoutViewColumn27";
            this.layoutViewColumn27.OptionsColumn.ReadOnly = true;
            this.layoutViewField70.EditorPreferredWidth = 23;
            this.layoutViewField70.Location = new System.Drawing.Point(214, 0);
            this.layoutViewField70.Name = "layoutViewField70";
            this.layoutViewField70.Size = new System.Drawing.Size(91, 27);
            this.layoutViewField70.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField70.TextSize = new System.Drawing.Size(52, 20);
            // 
            // layoutViewColumn28
            // 
            this.layoutViewColumn28.Caption = "Signst";
            this.layoutViewColumn28.FieldName = "Signst";
            this.layoutViewColumn28.LayoutViewField = this.layoutViewField_layoutViewColumn28;
            this.layoutViewColumn28.Name = "layoutViewColumn28";
            this.layoutViewField_layoutViewColumn28.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn28.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn28.Name = "layoutViewField_layoutViewColumn28";
            this.layoutViewField_layoutViewColumn28.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn28.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn28.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn29
            // 
            this.layoutViewColumn29.Caption = "AuditingChanged";
            this.layoutViewColumn29.FieldName = "AuditingChanged";
            this.layoutViewColumn29.LayoutViewField = this.layoutViewField_layoutViewColumn29;
            this.layoutViewColumn29.Name = "layoutViewColumn29";
            this.layoutViewField_layoutViewColumn29.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn29.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn29.Name = "layoutViewField_layoutViewColumn29";
            this.layoutViewField_layoutViewColumn29.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn29.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn29.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn30
            // 
            this.layoutViewColumn30.Caption = "BillNumber";
            this.layoutViewColumn30.FieldName = "BillNumber";
            this.layoutViewColumn30.LayoutViewField = this.layoutViewField_layoutViewColumn30;
            this.layoutViewColumn30.Name = "layoutViewColumn30";
            this.layoutViewField_layoutViewColumn30.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn30.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn30.Name = "layoutViewField_layoutViewColumn30";
            this.layoutViewField_layoutViewColumn30.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn30.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn30.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn31
            // 
            this.layoutViewColumn31.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.layoutViewColumn31.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn31.Caption = "年审日期";
            this.layoutViewColumn31.ColumnEdit = this.repositoryItemDateEdit4;
            this.layoutViewColumn31.FieldName = "YAuditDated";
            this.layoutViewColumn31.LayoutViewField = this.layoutViewField75;
            this.layoutViewColumn31.Name = "layoutViewColumn31";
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            this.repositoryItemDateEdit4.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.layoutViewField75.EditorPreferredWidth = 23;
            this.layoutViewField75.Location = new System.Drawing.Point(33, 54);
            this.layoutViewField75.Name = "layoutViewField75";
            this.layoutViewField75.Size = new System.Drawing.Size(91, 27);
            this.layoutViewField75.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField75.TextSize = new System.Drawing.Size(52, 20);
            // 
            // layoutViewColumn32
            // 
            this.layoutViewColumn32.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.layoutViewColumn32.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn32.Caption = "证照备注";
            this.layoutViewColumn32.FieldName = "CTFRemark";
            this.layoutViewColumn32.LayoutViewField = this.layoutViewField78;
            this.layoutViewColumn32.Name = "layoutViewColumn32";
            this.layoutViewField78.EditorPreferredWidth = 23;
            this.layoutViewField78.Location = new System.Drawing.Point(214, 54);
            this.layoutViewField78.Name = "layoutViewField78";
            this.layoutViewField78.Size = new System.Drawing.Size(91, 27);
            this.layoutViewField78.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField78.TextSize = new System.Drawing.Size(52, 20);
            // 
            // layoutViewColumn33
            // 
            this.layoutViewColumn33.Caption = "CTFGrantDate";
            this.layoutViewColumn33.FieldName = "CTFGrantDate";
            this.layoutViewColumn33.LayoutViewField = this.layoutViewField_layoutViewColumn33;
            this.layoutViewColumn33.Name = "layoutViewColumn33";
            this.layoutViewField_layoutViewColumn33.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn33.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn33.Name = "layoutViewField_layoutViewColumn33";
            this.layoutViewField_layoutViewColumn33.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn33.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn33.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn34
            // 
            this.layoutViewColumn34.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.layoutViewColumn34.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn34.Caption = "有效期至";
            this.layoutViewColumn34.ColumnEdit = this.repositoryItemDateEdit7;
            this.layoutViewColumn34.FieldName = "CTFEndDated";
            this.layoutViewColumn34.LayoutViewField = this.layoutViewField76;
            this.layoutViewColumn34.Name = "layoutViewColumn34";
            this.repositoryItemDateEdit7.AutoHeight = false;
            this.repositoryItemDateEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit7.Name = "repositoryItemDateEdit7";
            this.repositoryItemDateEdit7.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.layoutViewField76.EditorPreferredWidth = 22;
            this.layoutViewField76.Location = new System.Drawing.Point(124, 54);
            this.layoutViewField76.Name = "layoutViewField76";
            this.layoutViewField76.Size = new System.Drawing.Size(90, 27);
            this.layoutViewField76.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField76.TextSize = new System.Drawing.Size(52, 20);
            // 
            // layoutViewColumn35
            // 
            this.layoutViewColumn35.Caption = "CTFTypeCode";
            this.layoutViewColumn35.FieldName = "CTFTypeCode";
            this.layoutViewColumn35.LayoutViewField = this.layoutViewField_layoutViewColumn35;
            this.layoutViewColumn35.Name = "layoutViewColumn35";
            this.layoutViewField_layoutViewColumn35.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn35.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn35.Name = "layoutViewField_layoutViewColumn35";
            this.layoutViewField_layoutViewColumn35.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn35.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn35.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn36
            // 
            this.layoutViewColumn36.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.layoutViewColumn36.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn36.Caption = "证照分类";
            this.layoutViewColumn36.FieldName = "CTFTypeName";
            this.layoutViewColumn36.LayoutViewField = this.layoutViewField72;
            this.layoutViewColumn36.Name = "layoutViewColumn36";
            this.layoutViewField72.EditorPreferredWidth = 23;
            this.layoutViewField72.Location = new System.Drawing.Point(33, 27);
            this.layoutViewField72.Name = "layoutViewField72";
            this.layoutViewField72.Size = new System.Drawing.Size(91, 27);
            this.layoutViewField72.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField72.TextSize = new System.Drawing.Size(52, 20);
            // 
            // layoutViewColumn37
            // 
            this.layoutViewColumn37.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.layoutViewColumn37.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn37.Caption = "品类编码";
            this.layoutViewColumn37.FieldName = "GoodsCode";
            this.layoutViewColumn37.LayoutViewField = this.layoutViewField65;
            this.layoutViewColumn37.Name = "layoutViewColumn37";
            this.layoutViewField65.EditorPreferredWidth = 23;
            this.layoutViewField65.Location = new System.Drawing.Point(33, 0);
            this.layoutViewField65.Name = "layoutViewField65";
            this.layoutViewField65.Size = new System.Drawing.Size(91, 27);
            this.layoutViewField65.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField65.TextSize = new System.Drawing.Size(52, 20);
            // 
            // layoutViewColumn38
            // 
            this.layoutViewColumn38.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.layoutViewColumn38.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn38.Caption = "品类名称";
            this.layoutViewColumn38.FieldName = "GoodsName";
            this.layoutViewColumn38.LayoutViewField = this.layoutViewField69;
            this.layoutViewColumn38.Name = "layoutViewColumn38";
            this.layoutViewField69.EditorPreferredWidth = 22;
            this.layoutViewField69.Location = new System.Drawing.Point(124, 0);
            this.layoutViewField69.Name = "layoutViewField69";
            this.layoutViewField69.Size = new System.Drawing.Size(90, 27);
            this.layoutViewField69.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField69.TextSize = new System.Drawing.Size(52, 20);
            // 
            // layoutViewColumn39
            // 
            this.layoutViewColumn39.Caption = "GoodsNo";
            this.layoutViewColumn39.FieldName = "GoodsNo";
            this.layoutViewColumn39.LayoutViewField = this.layoutViewField_layoutViewColumn39;
            this.layoutViewColumn39.Name = "layoutViewColumn39";
            this.layoutViewField_layoutViewColumn39.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn39.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn39.Name = "layoutViewField_layoutViewColumn39";
            this.layoutViewField_layoutViewColumn39.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn39.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn39.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn40
            // 
            this.layoutViewColumn40.Caption = "BaseBarCode";
            this.layoutViewColumn40.FieldName = "BaseBarCode";
            this.layoutViewColumn40.LayoutViewField = this.layoutViewField_layoutViewColumn40;
            this.layoutViewColumn40.Name = "layoutViewColumn40";
            this.layoutViewField_layoutViewColumn40.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn40.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn40.Name = "layoutViewField_layoutViewColumn40";
            this.layoutViewField_layoutViewColumn40.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn40.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn40.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn41
            // 
            this.layoutViewColumn41.Caption = "InsideID";
            this.layoutViewColumn41.FieldName = "InsideID";
            this.layoutViewColumn41.LayoutViewField = this.layoutViewField_layoutViewColumn41;
            this.layoutViewColumn41.Name = "layoutViewColumn41";
            this.layoutViewField_layoutViewColumn41.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn41.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn41.Name = "layoutViewField_layoutViewColumn41";
            this.layoutViewField_layoutViewColumn41.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn41.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn41.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn42
            // 
            this.layoutViewColumn42.Caption = "IsChanged";
            this.layoutViewColumn42.FieldName = "IsChanged";
            this.layoutViewColumn42.LayoutViewField = this.layoutViewField_layoutViewColumn42;
            this.layoutViewColumn42.Name = "layoutViewColumn42";
            this.layoutViewField_layoutViewColumn42.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn42.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn42.Name = "layoutViewField_layoutViewColumn42";
            this.layoutViewField_layoutViewColumn42.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn42.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn42.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn43
            // 
            this.layoutViewColumn43.Caption = "LastAuditeDate";
            this.layoutViewColumn43.FieldName = "LastAuditeDate";
            this.layoutViewColumn43.LayoutViewField = this.layoutViewField_layoutViewColumn43;
            this.layoutViewColumn43.Name = "layoutViewColumn43";
            this.layoutViewField_layoutViewColumn43.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn43.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn43.Name = "layoutViewField_layoutViewColumn43";
            this.layoutViewField_layoutViewColumn43.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn43.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn43.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn44
            // 
            this.layoutViewColumn44.Caption = "LastAuditeManCode";
            this.layoutViewColumn44.FieldName = "LastAuditeManCode";
            this.layoutViewColumn44.LayoutViewField = this.layoutViewField_layoutViewColumn44;
            this.layoutViewColumn44.Name = "layoutViewColumn44";
            this.layoutViewField_layoutViewColumn44.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn44.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn44.Name = "layoutViewField_layoutViewColumn44";
            this.layoutViewField_layoutViewColumn44.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn44.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn44.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn45
            // 
            this.layoutViewColumn45.Caption = "LastAuditeManName";
            this.layoutViewColumn45.FieldName = "LastAuditeManName";
            this.layoutViewColumn45.LayoutViewField = this.layoutViewField_layoutViewColumn45;
            this.layoutViewColumn45.Name = "layoutViewColumn45";
            this.layoutViewField_layoutViewColumn45.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn45.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn45.Name = "layoutViewField_layoutViewColumn45";
            this.layoutViewField_layoutViewColumn45.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn45.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn45.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn46
            // 
            this.layoutViewColumn46.Caption = "OptReasonCode";
            this.layoutViewColumn46.FieldName = "OptReasonCode";
            this.layoutViewColumn46.LayoutViewField = this.layoutViewField_layoutViewColumn46;
            this.layoutViewColumn46.Name = "layoutViewColumn46";
            this.layoutViewField_layoutViewColumn46.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn46.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn46.Name = "layoutViewField_layoutViewColumn46";
            this.layoutViewField_layoutViewColumn46.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn46.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn46.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn47
            // 
            this.layoutViewColumn47.Caption = "OptReasonName";
            this.layoutViewColumn47.FieldName = "OptReasonName";
            this.layoutViewColumn47.LayoutViewField = this.layoutViewField_layoutViewColumn47;
            this.layoutViewColumn47.Name = "layoutViewColumn47";
            this.layoutViewField_layoutViewColumn47.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn47.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn47.Name = "layoutViewField_layoutViewColumn47";
            this.layoutViewField_layoutViewColumn47.Size = new System.Drawing.Size(441, 157);
            this.layoutViewField_layoutViewColumn47.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn47.TextSize = new System.Drawing.Size(115, 20);
            // 
            // layoutViewColumn48
            // 
            this.layoutViewColumn48.Caption = "OptRemark";
            this.layoutViewColumn48.FieldName = "OptRemark";
            this.layoutViewColumn48.LayoutViewField = this.layoutViewField_layoutViewColumn48;
            this.layoutViewColumn48.Name = "layoutViewColumn48";
        }
    }
}
