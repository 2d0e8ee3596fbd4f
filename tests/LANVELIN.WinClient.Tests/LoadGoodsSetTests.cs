/*
 * Checks the goods load dialog (FrmLoadCTFGoodsSet): picking a goods item by code shows its name,
 * and confirming returns that goods item's certificates of the ticked status in the dialog's Dt
 * table. Confirm ticks exactly one status box before each press, so the three checks run
 * independently on the same open dialog. The expected types show that the warning box returns the
 * expired certificate (01) as well as the warning one (04).
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galvilix.Model.QSM;
using LANVELIN.IService;
using Xunit;

namespace LANVELIN.WinClient.Tests
{
    /// <summary>商品调入 (FrmLoadCTFGoodsSet): the goods pick and the statuses 正常, 预警 and 过期.</summary>
    public class LoadGoodsSetTests
    {
        [Fact]
        public void ConfirmReturnsThePickedGoodsCertificateTypesOfTheTickedStatuses()
        {
            using (TestStore store = new TestStore().Seed())
            {
                store.AddCertificate("S001", "G001", 1, "03", "NORMAL", 400);
                store.AddCertificate("S001", "G001", 1, "04", "WARNING", 10);
                store.AddCertificate("S001", "G001", 1, "01", "EXPIRED", -5);
                store.AddCertificate("S001", "G002", 1, "02", "OTHER", -5);
                // The certificates are stored before the dialog opens. G002's certificate must
                // never be returned, because only G001 is picked.
                using (FrmLoadCTFGoodsSet dialog = Ui.Show(new FrmLoadCTFGoodsSet(ObjectFactory.GetInstance<IAssociateLANVELINManager>(), "0")))
                {
                    CTFBillDetailInfo item = (CTFBillDetailInfo)Ui.Get<BindingSource>(dialog, "bscurrentCTF").Current;
                    Assert.Equal("华联食品", item.SupplierName);
                    // The goods mode is set before the lookup so that G001 is taken as a goods
                    // code.
                    Ui.Get<ComboBoxEdit>(dialog, "cbeGoodsMode").SelectedIndex = 0;
                    Ui.Lookup(Ui.Get<PopupContainerEdit>(dialog, "txtGoodsCode"), "G001");
                    Assert.Equal("纯牛奶", Ui.Get<PopupContainerEdit>(dialog, "cbeGoodsPropCode").Text);

                    Assert.Equal(new[] { "03" }, Confirm(dialog, "ceNormon"));
                    Assert.Equal(new[] { "01", "04" }, Confirm(dialog, "cePoc"));
                    Assert.Equal(new[] { "01" }, Confirm(dialog, "cePass"));
                }
            }
        }

        /// <summary>Ticks only the given status box and presses 确认; the certificate types returned.</summary>
        private static string[] Confirm(FrmLoadCTFGoodsSet dialog, string box)
        {
            // Every box is set each time, so a tick left by an earlier call cannot leak into this
            // one.
            foreach (string name in new[] { "ceNormon", "cePoc", "cePass" })
            {
                Ui.Get<CheckEdit>(dialog, name).Checked = name == box;
            }
            Ui.Get<BarButtonItem>(dialog, "barEdit").PerformClick();
            // The types are sorted so that the comparison does not depend on row order.
            return dialog.Dt.Rows.Cast<DataRow>().Select(r => (string)r["CTFTypeCode"]).OrderBy(c => c).ToArray();
        }
    }
}
