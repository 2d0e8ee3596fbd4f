/*
 * Builds one CTFBrowseControl and puts certificate records into its bsGoods and bsSuppiers lists:
 * three goods records and one supplier record. It then shows the control filling a plain form and
 * runs the message loop until that form closes.
 */
using System;
using System.Windows.Forms;
using Galvilix.Model.QSM;
using LANVELIN.WinClient;

namespace CTFBrowseControlExample
{
    /// <summary>Hosts CTFBrowseControl in a form and fills its goods and supplier tabs with certificates made here.</summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // Visual styles must be enabled before any control is created, so this call comes
            // first.
            Application.EnableVisualStyles();
            CTFBrowseControl browse = new CTFBrowseControl { Dock = DockStyle.Fill };
            // The first two records share Good G001 with different CTFTypeCode values, so one good
            // carries two certificates.
            browse.bsGoods.Add(new CTFInfo { Good = "G001 纯牛奶", GoodsCode = "G001", GoodsName = "纯牛奶", CTFTypeCode = "03", CtfTypeName = "生产许可证", CTFEndDate = "20271231", OverdueDate = 380 });
            browse.bsGoods.Add(new CTFInfo { Good = "G001 纯牛奶", GoodsCode = "G001", GoodsName = "纯牛奶", CTFTypeCode = "04", CtfTypeName = "检验报告", CTFEndDate = "20270630", OverdueDate = 195 });
            browse.bsGoods.Add(new CTFInfo { Good = "G003 可乐", GoodsCode = "G003", GoodsName = "可乐", CTFTypeCode = "04", CtfTypeName = "检验报告", CTFEndDate = "20270101", OverdueDate = 15 });
            browse.bsSuppiers.Add(new CTFInfo { SupplierCode = "S001", SupplierName = "华联食品", CTFTypeCode = "01", CtfTypeName = "营业执照", CTFEndDate = "20280101", OverdueDate = 745 });
            // ClientSize is taken from the control before it is added, so the form opens at the
            // control's own size; Dock Fill keeps the control filling the form on resize.
            Form form = new Form { Text = "CTFBrowseControl", ClientSize = browse.Size };
            form.Controls.Add(browse);
            Application.Run(form);
        }
    }
}
