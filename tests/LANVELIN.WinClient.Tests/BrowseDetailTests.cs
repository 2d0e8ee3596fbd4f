/*
 * Drives the certificate browse screen (FrmCTFBrowse) through the UI helpers against a seeded
 * TestStore, covering its detail query dialog, picture cards, exports and column chooser. Each
 * test creates the store before the form, so the form loads from the seeded data. It then adds
 * certificates, clicks buttons, and answers any dialog that opens inside the callback given to
 * Ui.Modal. Results are read back from the bsinfos and bsPic binding sources, from the files
 * written, or from column visibility. The helpers at the end add a condition row, run the quick
 * query, and list the certificate codes shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galvilix.Client.BizGridControl;
using Galvilix.Model.QSM;
using Xunit;

namespace LANVELIN.WinClient.Tests
{
    /// <summary>索证浏览: the detail query, pictures, exports and the column chooser; the conditions' fragment.</summary>
    public class BrowseDetailTests
    {
        /// <summary>
        /// Adding a row equal to the row above it is refused with a message, editing and deleting
        /// rows keeps the grid consistent, and only the surviving conditions filter the list.
        /// </summary>
        [Fact]
        public void DetailQueryAddsChangesAndDeletesConditionsAndNarrowsTheList()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                // C01 stands for a category certificate, and G001 and G003 for goods certificates.
                // The last row's expected result depends on G001's goods name containing 牛
                // (LoadGoodsSetTests shows it as 纯牛奶).
                store.AddCertificate("S001", "C01", 0, "03", "CATEGORY", 400);
                store.AddCertificate("S001", "G001", 1, "04", "MILK", 400);
                store.AddCertificate("S001", "G003", 1, "04", "COLA", 400);
                List<string> messages = new List<string>();
                Ui.Modal(() => Ui.Get<BarButtonItem>(form, "barButtonItem2").PerformClick(), dialog =>
                {
                    // Any dialog other than the condition form is the duplicate warning. Its first
                    // FlowLayoutPanel child holds the message text, and answering OK returns
                    // control to the condition form.
                    if (!(dialog is FrmCTFQueryCondition conditions))
                    {
                        messages.Add(dialog.Controls.OfType<FlowLayoutPanel>().Single().Controls[0].Text);
                        dialog.DialogResult = DialogResult.OK;
                        return;
                    }
                    AddCondition(conditions, "CTFTypeCode", 0, "04");
                    // This is identical to the row just added, so it raises the first 与上一行重复
                    // warning and adds no row. That is why the grid holds 2 rows after three adds.
                    AddCondition(conditions, "CTFTypeCode", 0, "04");
                    AddCondition(conditions, "GoodsName", 0, "x");
                    DataTable rows = (DataTable)Ui.Get<MyGridControl>(conditions, "gcPrefixCondition").DataSource;
                    Assert.Equal(2, rows.Rows.Count);
                    // Row 1 is the GoodsName row. Operator 10 is the like '%…%' form in the theory
                    // below, so the row becomes GoodsName like '%牛%'.
                    Ui.Get<MyGridView>(conditions, "gvPrefixCondition").FocusedRowHandle = 1;
                    Ui.Get<LookUpEdit>(conditions, "lueOper").EditValue = 10;
                    Ui.Get<TextEdit>(conditions, "txtFieldValue").EditValue = "牛";
                    Ui.Click(Ui.Get<SimpleButton>(conditions, "btnModify"));
                    Assert.Equal("牛", rows.Rows[1]["字段值"]);
                    Ui.Get<MyGridView>(conditions, "gvPrefixCondition").FocusedRowHandle = 0;
                    // Deleting row 0 leaves the GoodsName row alone, and its 序号 is renumbered to
                    // 0.
                    Ui.Click(Ui.Get<SimpleButton>(conditions, "btnDel"));
                    Assert.Equal(0, rows.Rows[0]["序号"]);
                    // The only row left is the GoodsName one, so this CTFTypeCode row is not a
                    // duplicate and raises no warning.
                    AddCondition(conditions, "CTFTypeCode", 0, "04");
                    AddCondition(conditions, "GoodsName", 6, null);
                    // This repeats the row added just before it, which raises the second warning.
                    // The final filter is therefore GoodsName like '%牛%', CTFTypeCode = '04' and
                    // one GoodsName prefix row with no value, and only MILK passes.
                    AddCondition(conditions, "GoodsName", 6, null);
                    Ui.Click(Ui.Get<SimpleButton>(conditions, "btnOk"));
                });
                Assert.Equal(new[] { "与上一行重复", "与上一行重复" }, messages);
                Assert.Equal(new[] { "MILK" }, Shown(form));
            }
        }

        /// <summary>
        /// Each operator code yields its own SQL fragment, which Conditions prefixes with " and "
        /// because relation 0 is selected. Running the query must keep exactly the listed
        /// certificates. For example, GoodsCode&gt;'G002' keeps G003 (COLA) only, since C01 and
        /// G001 sort lower. The category certificate carries C01 in its GoodsCode, which is why the
        /// &lt;'G001' and &lt;='C01' cases keep CATEGORY. Operator 12 with a single value compares
        /// that value with itself.
        /// </summary>
        [Theory]
        [InlineData("GoodsCode", 0, "G001", "(ctf.GoodsCode='G001')", "MILK")]
        [InlineData("GoodsCode", 1, "G002", "(ctf.GoodsCode>'G002')", "COLA")]
        [InlineData("GoodsCode", 2, "G003", "(ctf.GoodsCode>='G003')", "COLA")]
        [InlineData("GoodsCode", 3, "G001", "(ctf.GoodsCode<'G001')", "CATEGORY")]
        [InlineData("GoodsCode", 4, "C01", "(ctf.GoodsCode<='C01')", "CATEGORY")]
        [InlineData("CTFTypeCode", 5, "04", "(ctf.CTFTypeCode<>'04')", "CATEGORY")]
        [InlineData("BaseBarCode", 6, "6909", "(ctf.BaseBarCode like '6909%')", "COLA")]
        [InlineData("BaseBarCode", 7, "6909", "(ctf.BaseBarCode not like '6909%')", "CATEGORY MILK")]
        [InlineData("GoodsName", 8, "奶", "(ctf.GoodsName like '%奶')", "MILK")]
        [InlineData("GoodsName", 9, "奶", "(ctf.GoodsName not like '%奶')", "CATEGORY COLA")]
        [InlineData("LastModManName", 10, "三", "(ctf.LastModManName like '%三%')", "CATEGORY COLA MILK")]
        [InlineData("CategoryName", 11, "乳", "(gc.CategoryName not like '%乳%')", "COLA")]
        [InlineData("GoodsCode", 12, "G001,G003", "(ctf.GoodsCode between 'G001' and 'G003')", "COLA MILK")]
        [InlineData("GoodsCode", 12, "G001", "(ctf.GoodsCode between 'G001' and 'G001')", "MILK")]
        [InlineData("GoodsCode", 13, "G001,C01", "(ctf.GoodsCode in ('G001','C01'))", "CATEGORY MILK")]
        [InlineData("GoodsCode", 14, "G001,C01", "(ctf.GoodsCode not in ('G001','C01'))", "COLA")]
        public void EachOperatorGivesItsFragmentAndTheQueryKeepsItsRows(string field, int op, string value, string fragment, string codes)
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                store.AddCertificate("S001", "C01", 0, "03", "CATEGORY", 400);
                store.AddCertificate("S001", "G001", 1, "04", "MILK", 400);
                store.AddCertificate("S001", "G003", 1, "04", "COLA", 400);
                string conditions = null;
                Ui.Modal(() => Ui.Get<BarButtonItem>(form, "barButtonItem2").PerformClick(), dialog =>
                {
                    // Only one dialog is expected here. The cast would throw if any other dialog,
                    // such as a duplicate warning, appeared.
                    AddCondition((FrmCTFQueryCondition)dialog, field, op, value);
                    Ui.Click(Ui.Get<SimpleButton>(dialog, "btnOk"));
                    // Conditions is read after OK is pressed and still holds the built filter
                    // string.
                    conditions = ((FrmCTFQueryCondition)dialog).Conditions;
                });
                Assert.Equal(" and " + fragment, conditions);
                Assert.Equal(codes, string.Join(" ", Shown(form)));
            }
        }

        /// <summary>
        /// Clicking the first grid row loads that certificate's pictures in sequence order as
        /// 170×156 thumbnails. It also records one view.
        /// </summary>
        [Fact]
        public void ClickingARowShowsItsPicturesAndCountsTheView()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                StoreWithPictures(store);
                Query(form, "");
                Ui.Click(Ui.Grid(Ui.Get<MyGridControl>(form, "gcCtfInfo")));
                List<CTFPicInfo> pictures = Ui.Get<BindingSource>(form, "bsPic").Cast<CTFPicInfo>().ToList();
                Assert.Equal(new[] { "正面", "反面" }, pictures.Select(picture => picture.PicRemark));
                Assert.Equal(new Size(170, 156), pictures[0].Pic.Size);
                // The second query reloads the list from the store, so the QueryTimes value
                // written by the click becomes visible.
                Query(form, "");
                Assert.Equal(1, ((DataTable)Ui.Get<BindingSource>(form, "bsinfos").DataSource).Rows[0]["QueryTimes"]);
            }
        }

        /// <summary>
        /// A double click on a picture card opens a viewer with the stored image at its full 40×30
        /// size rather than the thumbnail size.
        /// </summary>
        [Fact]
        public void DoubleClickingACardShowsThePictureFullSize()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                StoreWithPictures(store);
                Query(form, "");
                Ui.Click(Ui.Grid(Ui.Get<MyGridControl>(form, "gcCtfInfo")));
                Size shown = Size.Empty;
                Ui.Modal(() => Ui.DoubleClick(Ui.Grid(Ui.Get<MyGridControl>(form, "gcPic"))), viewer =>
                {
                    shown = viewer.Controls.OfType<PictureBox>().Single().Image.Size;
                    viewer.Close();
                });
                Assert.Equal(new Size(40, 30), shown);
            }
        }

        [Fact]
        public void SavePictureAsWritesTheChosenFile()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                StoreWithPictures(store);
                Query(form, "");
                Ui.Click(Ui.Grid(Ui.Get<MyGridControl>(form, "gcCtfInfo")));
                // Position 1 selects the second picture (反面, blue). The blue pixel read back
                // proves the focused picture was saved and not the first one.
                Ui.Get<BindingSource>(form, "bsPic").Position = 1;
                string path = Path.Combine(store.Directory, "saved.png");
                Ui.Modal(() => Ui.Get<ToolStripMenuItem>(form, "图片另存为ToolStripMenuItem").PerformClick(), dialog => Ui.SaveAs(dialog, path));
                using (Image saved = Image.FromFile(path))
                {
                    Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), ((Bitmap)saved).GetPixel(5, 5).ToArgb());
                }
            }
        }

        /// <summary>
        /// Exports the one shown row once for each of the three save types. Only visible columns
        /// are written, and only the text format is tab-separated.
        /// </summary>
        [Fact]
        public void ExportWritesTheShownColumnsAndRowsAsTextXlsAndHtml()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                store.AddCertificate("S001", "G001", 1, "04", "MILK", 400);
                Query(form, "");
                for (int choice = 1; choice <= 3; choice++)
                {
                    // Index 0 of the extension array is never used, because choice runs from 1 to
                    // 3. The choice value is also passed as the save dialog's filter index.
                    string path = Path.Combine(store.Directory, "export" + new[] { "", ".txt", ".xls", ".xml" }[choice]);
                    List<string> texts = Ui.Modal(() => Ui.Get<BarButtonItem>(form, "btnExportSzResult").PerformClick(), dialog =>
                    {
                        // The dialog titled 导出 is the save dialog. Any other dialog is a message
                        // and is answered OK, and the last text shown must report success.
                        if (dialog.Text == "导出")
                        {
                            Ui.SaveAs(dialog, path, choice);
                        }
                        else
                        {
                            dialog.DialogResult = DialogResult.OK;
                        }
                    });
                    Assert.Contains("导出成功!", texts.Last());
                    string written = File.ReadAllText(path);
                    Assert.Contains("证照编码", written);
                    Assert.Contains("MILK", written);
                    // 证照结束日期修改人 is the caption of a column hidden by default, so its absence shows
                    // that only visible columns are exported.
                    Assert.DoesNotContain("证照结束日期修改人", written);
                    Assert.Equal(choice == 1, written.Contains("\t"));
                }
            }
        }

        /// <summary>
        /// Picture export opens one Save As dialog per picture of the listed certificates. The
        /// pre-increment names the files picture1 and picture2, so two dialogs must have appeared.
        /// </summary>
        [Fact]
        public void ExportPicturesSavesEachPictureThroughItsOwnDialog()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                StoreWithPictures(store);
                Query(form, "");
                int saved = 0;
                List<string> texts = Ui.Modal(() => Ui.Get<BarButtonItem>(form, "btnExportPic").PerformClick(), dialog =>
                {
                    if (dialog.Text == "Save As")
                    {
                        Ui.SaveAs(dialog, Path.Combine(store.Directory, "picture" + ++saved + ".png"));
                    }
                    else
                    {
                        dialog.DialogResult = DialogResult.OK;
                    }
                });
                Assert.Equal(2, saved);
                Assert.True(File.Exists(Path.Combine(store.Directory, "picture2.png")));
                Assert.Contains("导出成功!", texts.Last());
            }
        }

        /// <summary>
        /// The chooser lists columns by caption, and its ticks change visibility directly. The test
        /// closes the chooser without any OK step and still expects the change to hold.
        /// </summary>
        [Fact]
        public void OptionsShowsAndHidesGridColumns()
        {
            using (new TestStore().Seed())
            using (FrmCTFBrowse form = Ui.Show(new FrmCTFBrowse()))
            {
                MyGridView view = Ui.Get<MyGridView>(form, "gvCtfInfo");
                Ui.Modal(() => Ui.Get<BarButtonItem>(form, "barButtonItem3").PerformClick(), chooser =>
                {
                    CheckedListBox columns = chooser.Controls.OfType<CheckedListBox>().Single();
                    columns.SetItemChecked(columns.Items.Cast<object>().ToList().FindIndex(item => item.ToString() == "证书备注"), true);
                    columns.SetItemChecked(columns.Items.Cast<object>().ToList().FindIndex(item => item.ToString() == "证照编码"), false);
                    chooser.Close();
                });
                Assert.True(view.Columns["CTFRemark"].Visible);
                Assert.False(view.Columns["CTFCode"].Visible);
            }
        }

        /// <summary>Stores a certificate with two pictures (red 正面, blue 反面).</summary>
        private static void StoreWithPictures(TestStore store)
        {
            // AddCertificate returns the certificate's id, and the tbCTFPic rows below are keyed
            // on it.
            int id = store.AddCertificate("S001", "", 0, "01", "YY", 400);
            store.AddPicture("p1.png", Color.FromArgb(255, 0, 0));
            store.AddPicture("p2.png", Color.FromArgb(0, 0, 255));
            // The sequence numbers 1 and 2 fix the order in which the cards appear: 正面 first, then
            // 反面.
            store.Exec("INSERT INTO tbCTFPic VALUES (@id,1,'p1.png','正面'),(@id,2,'p2.png','反面')", "@id", id);
        }

        /// <summary>
        /// Relation 0 is the connective that renders as " and " in front of each fragment. The
        /// field, operator and value are read when btnAdd is clicked, so they must all be set
        /// before the click.
        /// </summary>
        private static void AddCondition(FrmCTFQueryCondition dialog, string field, int op, string value)
        {
            Ui.Get<LookUpEdit>(dialog, "lueField").EditValue = field;
            Ui.Get<LookUpEdit>(dialog, "lueOper").EditValue = op;
            Ui.Get<TextEdit>(dialog, "txtFieldValue").EditValue = value;
            Ui.Get<LookUpEdit>(dialog, "lueRelation").EditValue = 0;
            Ui.Click(Ui.Get<SimpleButton>(dialog, "btnAdd"));
        }

        /// <summary>The quick query over the code typed.</summary>
        private static void Query(FrmCTFBrowse form, string text)
        {
            // Empty text means no code filter, so every certificate of the ticked classes and
            // statuses is listed.
            Ui.Get<TextEdit>(form, "txtDcond").Text = text;
            Ui.Get<BarButtonItem>(form, "barButtonItem1").PerformClick();
        }

        /// <summary>
        /// The codes are sorted so that assertions do not depend on grid order.
        /// </summary>
        private static string[] Shown(FrmCTFBrowse form)
        {
            DataTable shown = (DataTable)Ui.Get<BindingSource>(form, "bsinfos").DataSource;
            return shown.Rows.Cast<DataRow>().Select(row => (string)row["CTFCode"]).OrderBy(code => code).ToArray();
        }
    }
}
