/*
 * Tests the browse screen's start-up and sign-in, its quick query with the class and status boxes,
 * row colours and footer count, the Enter key search, the relation options, the warnings when a
 * box group is left empty, and exit. Most tests seed certificates for supplier S001 and compare
 * the sorted codes shown after clicking the quick query. One test calls the manager's Query
 * directly with hashtables of class and status flags, so its filtering rules are checked without
 * the form. The helpers build those hashtables and read the shown codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Galvilix.Client.BizGridControl;
using LANVELIN.IService;
using Xunit;

namespace LANVELIN.WinClient.Tests
{
    /// <summary>索证浏览: the start, the quick query, the class and status boxes, 退出.</summary>
    public class BrowseTests
    {
        [Fact]
        public void StartOpensTheBrowseScreenWithItsDefaults()
        {
            // CreateForm builds the screen by name, as the program's start does. By default every
            // class and the normal status are ticked, and the audit, due and expired statuses are
            // not.
            using (new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show((FrmCTFBrowse)Program.CreateForm("FrmCTFBrowse")))
            {
                Assert.Equal(0, Ui.Get<ComboBoxEdit>(form, "cbedCond").SelectedIndex);
                Assert.True(new[] { "ceSupplier", "cePinlei", "ceGood", "ceNormal" }.All(name => Ui.Get<CheckEdit>(form, name).Checked));
                Assert.DoesNotContain(new[] { "ceYearWaring", "ceCurrentWaring", "cePassdate" }, name => Ui.Get<CheckEdit>(form, name).Checked);
                Assert.True(Ui.Get<CheckEdit>(form, "ceplgl").Visible);
            }
        }

        [Fact]
        public void StartStopsForASupplierThatIsNotThere()
        {
            // The store is not seeded here, so sign-in finds no supplier S001. It returns false
            // and shows a single message naming S001.
            using (new TestStore())
            {
                List<string> messages = null;
                bool signedIn = true;
                messages = Ui.Messages(() => signedIn = Program.SignIn());
                Assert.False(signedIn);
                Assert.Contains("S001", messages.Single());
            }
        }

        [Fact]
        public void QuickQueryListsTheSuppliersCertificatesOfTheTickedStatusesWithColoursAndCount()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                // The last number sets the days left until the end date: 400 is normal, -5 is
                // expired and 10 is due. The seventh argument (350) puts AUDIT into the audit
                // status. OTHER belongs to S002 and must never appear for the signed-in S001.
                store.AddCertificate("S001", "", 0, "01", "NORMAL", 400);
                store.AddCertificate("S001", "", 0, "02", "EXPIRED", -5);
                store.AddCertificate("S001", "C01", 0, "03", "DUE", 10);
                store.AddCertificate("S001", "G001", 1, "04", "AUDIT", 300, 350);
                store.AddCertificate("S002", "G003", 1, "04", "OTHER", 300);

                // With only 正常 ticked, the due, expired and audit certificates are hidden.
                Assert.Equal(new[] { "NORMAL" }, Query(form));
                foreach (string box in new[] { "ceYearWaring", "ceCurrentWaring", "cePassdate" })
                {
                    Ui.Get<CheckEdit>(form, box).Checked = true;
                }
                Assert.Equal(new[] { "AUDIT", "DUE", "EXPIRED", "NORMAL" }, Query(form));

                GridView view = Ui.Get<MyGridView>(form, "gvCtfInfo");
                Dictionary<string, Color> colours = new Dictionary<string, Color>();
                for (int handle = 0; handle < 4; handle++)
                {
                    RowStyleEventArgs e = new RowStyleEventArgs(handle);
                    // The private RowStyle handler is invoked directly with a fresh argument for
                    // each handle. Handles 0–3 cover the four rows now shown, whatever their
                    // order, because colours are keyed by code.
                    Ui.Call(form, "gvCtfInfo_RowStyle", view, e);
                    colours[(string)((DataRowView)view.GetRow(handle))["CTFCode"]] = e.Appearance.ForeColor;
                }
                Assert.Equal(Color.Black, colours["NORMAL"]);
                Assert.Equal(Color.Red, colours["EXPIRED"]);
                Assert.Equal(Color.Olive, colours["DUE"]);
                Assert.Equal(Color.FromArgb(255, 153, 0), colours["AUDIT"]);
                // The SupplierCode column's footer shows the row count.
                Assert.Equal("4", view.Columns["SupplierCode"].SummaryText);

                Ui.Get<CheckEdit>(form, "ceNormal").Checked = false;
                Ui.Get<CheckEdit>(form, "ceCurrentWaring").Checked = false;
                // With only the audit and expired statuses left ticked, NORMAL and DUE drop out.
                Assert.Equal(new[] { "AUDIT", "EXPIRED" }, Query(form));
            }
        }

        [Fact]
        public void EnterInTheConditionBoxQueriesByTheTypedText()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                store.AddCertificate("S001", "G001", 1, "04", "MILK", 300);
                store.AddCertificate("S001", "G003", 1, "04", "COLA", 300);
                TextEdit text = Ui.Get<TextEdit>(form, "txtDcond");
                text.Text = "G00";
                // The condition type in cbedCond decides what the typed text is matched against.
                // Index 0 matches on code, so "G00" finds both goods certificates. Index 1 finds
                // MILK by the text 纯, and index 2 finds COLA by 69098.
                Ui.Call(form, "txtDcond_KeyDown", text, new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { "COLA", "MILK" }, Shown(form));

                Ui.Get<ComboBoxEdit>(form, "cbedCond").SelectedIndex = 1;
                text.Text = "纯";
                Ui.Call(form, "txtDcond_KeyDown", text, new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { "MILK" }, Shown(form));

                Ui.Get<ComboBoxEdit>(form, "cbedCond").SelectedIndex = 2;
                text.Text = "69098";
                Ui.Call(form, "txtDcond_KeyDown", text, new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { "COLA" }, Shown(form));
            }
        }

        [Fact]
        public void RelationBoxesWidenGoodsAndCategorySearches()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                store.AddCertificate("S001", "", 0, "01", "SUPPLIER", 400);
                store.AddCertificate("S001", "C01", 0, "03", "CATEGORY", 400);
                store.AddCertificate("S001", "G001", 1, "04", "GOODS", 400);
                Ui.Get<TextEdit>(form, "txtDcond").Text = "G001";
                // A goods code alone lists only that goods' own certificate.
                Assert.Equal(new[] { "GOODS" }, Query(form));

                // Turning on bbiWholePack hides ceplgl and widens the goods search to the supplier
                // and category certificates.
                Ui.Get<BarEditItem>(form, "bbiWholePack").EditValue = true;
                Assert.False(Ui.Get<CheckEdit>(form, "ceplgl").Visible);
                Assert.Equal(new[] { "CATEGORY", "GOODS", "SUPPLIER" }, Query(form));

                // bbiWholePack is switched off first, so the category search can be tested with
                // ceplgl alone.
                Ui.Get<BarEditItem>(form, "bbiWholePack").EditValue = false;
                Ui.Get<TextEdit>(form, "txtDcond").Text = "C01";
                Assert.Equal(new[] { "CATEGORY" }, Query(form));
                Ui.Get<CheckEdit>(form, "ceplgl").Checked = true;
                Assert.Equal(new[] { "CATEGORY", "GOODS", "SUPPLIER" }, Query(form));
            }
        }

        /// <summary>
        /// Unticking some boxes of a group is allowed. Unticking the last ticked class, or the only
        /// ticked status (正常 by default), shows the group's warning.
        /// </summary>
        [Fact]
        public void UntickingEveryBoxOfAGroupWarns()
        {
            using (new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                Assert.Empty(Untick(form, "ceSupplier", "cePinlei"));
                Assert.Equal("证照分类必须选一个", Untick(form, "ceGood").Single().Trim());
                Assert.Equal("证照状态必须选一个", Untick(form, "ceNormal").Single().Trim());
            }
        }

        [Fact]
        public void ExitClosesTheScreen()
        {
            using (new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                Ui.Get<BarButtonItem>(form, "bbiEixt").PerformClick();
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        /// <summary>Query's rules on their own: each class, each status, and the two relation flags.</summary>
        [Fact]
        public void QueryKeepsTheClassesAndStatusesAskedFor()
        {
            // The seeded rows cover each class and status. DUE has 30 days left, which still
            // counts as due, and EXPIRED has -1. AUDIT (336) is in audit status while AUDITLATER
            // (334) is normal, so the seventh argument's cut-off lies between those two values.
            using (TestStore store = new TestStore().Seed())
            {
                store.AddCertificate("S001", "", 0, "01", "SUPPLIER", 400);
                store.AddCertificate("S001", "C01", 0, "03", "CATEGORY", 400);
                store.AddCertificate("S001", "G001", 1, "04", "GOODS", 400);
                store.AddCertificate("S001", "G002", 1, "04", "EXPIRED", -1);
                store.AddCertificate("S001", "G002", 1, "03", "DUE", 30);
                store.AddCertificate("S001", "G003", 1, "04", "AUDIT", 400, 336);
                store.AddCertificate("S001", "G003", 1, "03", "AUDITLATER", 400, 334);

                Assert.Equal(new[] { "SUPPLIER" }, Codes(Classes(supplier: true), Statuses(normal: true)));
                Assert.Equal(new[] { "CATEGORY" }, Codes(Classes(category: true), Statuses(normal: true)));
                Assert.Equal(new[] { "AUDITLATER", "GOODS" }, Codes(Classes(goods: true), Statuses(normal: true)));
                Assert.Equal(new[] { "EXPIRED" }, Codes(Classes(goods: true), Statuses(expired: true)));
                Assert.Equal(new[] { "DUE" }, Codes(Classes(goods: true), Statuses(due: true)));
                Assert.Equal(new[] { "AUDIT" }, Codes(Classes(goods: true), Statuses(audit: true)));
                // With no class ticked, nothing is returned even though normal certificates exist.
                Assert.Empty(Codes(Classes(), Statuses(normal: true)));
                Assert.Equal(new[] { "AUDITLATER", "CATEGORY", "GOODS", "SUPPLIER" }, Codes(Classes(true, true, true), Statuses(normal: true), "goodsCode", ""));

                Assert.Equal(new[] { "GOODS" }, Codes(Classes(true, true, true), Statuses(normal: true), "goodsCode", "G001"));
                // The goods relation flag adds the supplier and category certificates to a
                // goods-code search. The category relation flag does the same for a category-code
                // search.
                Assert.Equal(new[] { "CATEGORY", "GOODS", "SUPPLIER" }, Codes(Classes(true, true, true, goodsRelation: true), Statuses(normal: true), "goodsCode", "G001"));
                Assert.Equal(new[] { "CATEGORY" }, Codes(Classes(true, true, true), Statuses(normal: true), "goodsCode", "C01"));
                Assert.Equal(new[] { "CATEGORY", "GOODS", "SUPPLIER" }, Codes(Classes(true, true, true, categoryRelation: true), Statuses(normal: true), "goodsCode", "C01"));
            }
        }

        private static IDictionary Classes(bool supplier = false, bool category = false, bool goods = false, bool goodsRelation = false, bool categoryRelation = false)
        {
            // The keys must be spelled as the manager reads them, including the lower-case
            // relation keys.
            return new Hashtable { ["IsSupplier"] = supplier, ["IsCategory"] = category, ["IsGoods"] = goods, ["isgoodsRelationCtf"] = goodsRelation, ["iscategoryRelationCtf"] = categoryRelation };
        }

        private static IDictionary Statuses(bool normal = false, bool audit = false, bool due = false, bool expired = false)
        {
            // The keys map as follows: Nomal is normal, Ywaring is audit, Cwaring is due and
            // PassOvdate is expired.
            return new Hashtable { ["Nomal"] = normal, ["Ywaring"] = audit, ["Cwaring"] = due, ["PassOvdate"] = expired };
        }

        private static string[] Codes(IDictionary classes, IDictionary statuses, string condition = "goodsCode", string text = "")
        {
            ICTFBrowseLANVELINManager manager = ObjectFactory.GetInstance<ICTFBrowseLANVELINManager>();
            // The current time and warning days come from the manager itself, so the results match
            // what the form would get. "1=1" is an extra filter that excludes nothing.
            DataTable table = manager.Query(classes, statuses, condition, text, manager.CurrentTime(), manager.WaringDays, "1=1");
            return table.Rows.Cast<DataRow>().Select(row => (string)row["CTFCode"]).OrderBy(code => code).ToArray();
        }

        /// <summary>Runs 查询 → 简明查询 and returns the certificate codes shown.</summary>
        private static string[] Query(FrmCTFBrowse form)
        {
            // barButtonItem1 reads the current text and ticked boxes, so any field set before this
            // call takes part in the query.
            Ui.Get<BarButtonItem>(form, "barButtonItem1").PerformClick();
            return Shown(form);
        }

        private static string[] Shown(FrmCTFBrowse form)
        {
            DataTable shown = (DataTable)Ui.Get<BindingSource>(form, "bsinfos").DataSource;
            return shown.Rows.Cast<DataRow>().Select(row => (string)row["CTFCode"]).OrderBy(code => code).ToArray();
        }

        /// <summary>Unticks the boxes with user clicks and returns the messages shown.</summary>
        private static List<string> Untick(Form form, params string[] boxes)
        {
            return Ui.Messages(() =>
            {
                foreach (string box in boxes)
                {
                    // Checked is set first, then the click runs the box's click handler, which is
                    // what shows the warning. Each message is compared after Trim.
                    CheckEdit check = Ui.Get<CheckEdit>(form, box);
                    check.Checked = false;
                    Ui.Click(check);
                }
            });
        }
    }
}
