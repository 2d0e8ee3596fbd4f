/*
 * Tests the certificate bill detail query screen (FrmSelectCTF), whose condition editors are built
 * from the stored definition of query 5003. Each editor is named by its kind plus the condition
 * ID, so de1, te3, lue6 and cbe7 are found with Editor. AddLine stores bill lines and pictures;
 * Query clicks 查询 and returns the 证照编码 column. Conditions reads the screen's detailQuery, whose
 * ConditionValue entries are what it sends to the service. Later tests call the department manager
 * directly to check macros, parameter binding and the empty-value refusal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Galvilix.Common.OptReturn;
using Galvilix.Model.MDM;
using Galvilix.Model.QSM;
using LANVELIN.IService;
using LANVELIN.WinClient.Common;
using Xunit;

namespace LANVELIN.WinClient.Tests
{
    /// <summary>索证单明细查询: the condition editors of query 5003, 查询, pictures, preview and print, 选项, 退出.</summary>
    public class SelectTests
    {
        /// <summary>
        /// Bill numbers start with the current month, so they fall under the default 单据号 condition,
        /// which starts as the current year.
        /// </summary>
        private static readonly string Month = DateTime.Today.ToString("yyyyMM");

        [Fact]
        public void StartShowsTheConditionEditorsOf5003WithTheirDefaults()
        {
            using (new TestStore().Seed())
            using (FrmSelectCTF form = Ui.Show((FrmSelectCTF)Program.CreateForm("FrmSelectCTF")))
            {
                Assert.Equal(DateTime.Today, Editor<DateEdit>(form, "de1").EditValue);
                Assert.Equal(DateTime.Today, Editor<DateEdit>(form, "de2").EditValue);
                Assert.Equal(DateTime.Today.ToString("yyyy"), Editor<TextEdit>(form, "te3").EditValue);
                Assert.Null(Editor<TextEdit>(form, "te4").EditValue);
                // No editor named te5 exists, yet Conditions still carries a value for that
                // position. The supplier code S001 appears there in the values test.
                Assert.Empty(form.Controls.Find("te5", true));
                Assert.Equal("9", Editor<LookUpEdit>(form, "lue6").EditValue);
                Assert.Equal("", Editor<CheckCBE>(form, "cbe7").getCheckValue());
                Assert.False(Editor<CheckEdit>(form, "ce8").Checked);
                Assert.Equal(new[] { "乳制品", "饮料" }, Editor<CheckedList>(form, "clist9").Controls.OfType<CheckedListBox>().Single().Items.Cast<string>());
            }
        }

        [Fact]
        public void QueryListsTheSuppliersSavedLinesWithTheFooterCount()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
            {
                AddLine(store, Month + "0001", 1, "S001", "", "01");
                AddLine(store, Month + "0001", 2, "S001", "", "02");
                AddLine(store, Month + "0002", 1, "S001", "G001", "03");
                AddLine(store, Month + "0003", 1, "S002", "G003", "04");
                AddLine(store, Month + "0004", 1, "S001", "G002", "04", daysAgo: 3);

                // Only S001's lines built today are listed. S002's bill and the bill built 3 days
                // ago fall outside the supplier condition and the default today-to-today dates.
                Assert.Equal(new[] { Month + "0001-1", Month + "0001-2", Month + "0002-1" }, Query(form));
                GridView view = Ui.Get<GridView>(form, "gvDetails");
                // The service's typeCount column is not shown in the grid, and the first column is
                // 单据号 with a footer count of 3 lines.
                Assert.Null(view.Columns["typeCount"]);
                Assert.Equal("单据号", view.Columns[0].FieldName);
                Assert.Equal("合计:3.00条", view.Columns[0].SummaryText);
            }
        }

        [Fact]
        public void AnEmptyRequiredConditionIsStarredAndAFailingQueryShowsItsMessage()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
            {
                AddLine(store, Month + "0001", 1, "S001", "", "01");
                // An empty required 单据号 stops the query before it runs. The editor's label gets a
                // * and no table is bound.
                Editor<TextEdit>(form, "te3").EditValue = "";
                List<string> messages = Ui.Messages(() => Ui.Get<BarButtonItem>(form, "bbiReserach").PerformClick());
                Assert.Contains("查询条件“单据号”不能为空", messages.Single());
                Assert.Contains(Ui.Get<GroupControl>(form, "grcResearchQuery").Controls.OfType<LabelControl>(), label => label.Text == "*");
                Assert.Null(Ui.Get<BindingSource>(form, "bsCTFBillDetail").DataSource as DataTable);

                Editor<TextEdit>(form, "te3").EditValue = Month;
                // Dropping the detail table makes the service fail, and its failure text for query
                // 5003 is shown as a message.
                store.Exec("DROP TABLE tbCTFBillDetail");
                messages = Ui.Messages(() => Ui.Get<BarButtonItem>(form, "bbiReserach").PerformClick());
                Assert.Contains("明细查询 5003 失败", messages.Single());
            }
        }

        [Fact]
        public void QueryConditionShowsAndHidesTheSummaryOfTheConditionsUsed()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
            {
                Query(form);
                SplitContainer split = Ui.Get<SplitContainer>(form, "splitContainer3");
                BarButtonItem toggle = Ui.Get<BarButtonItem>(form, "bbiQueryCondition");
                // The first click opens the panel summarising the conditions used, and the second
                // click collapses it again.
                toggle.PerformClick();
                Assert.False(split.Panel1Collapsed);
                string summary = Ui.Get<LabelControl>(form, "labelControl1").Text;
                Assert.Contains("单据号:" + DateTime.Today.ToString("yyyy"), summary);
                Assert.Contains("审核状态:全部", summary);
                Assert.Contains("供应商:S001", summary);
                toggle.PerformClick();
                Assert.True(split.Panel1Collapsed);
            }
        }

        [Fact]
        public void FocusingALineShowsItsPicturesAndADoubleClickShowsOneFullSize()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
            {
                AddLine(store, Month + "0001", 1, "S001", "", "01", pictures: new[] { Color.Red, Color.Blue });
                AddLine(store, Month + "0001", 2, "S001", "", "02", pictures: new[] { Color.Green });
                Query(form);
                BindingSource pictures = Ui.Get<BindingSource>(form, "bsCTFBillPicDetail");
                // After a query the first line is focused, so its two pictures are listed in order
                // as 170×156 thumbnails.
                Assert.Equal(new[] { "图1", "图2" }, pictures.Cast<CTFBillPicDetailInfo>().Select(p => p.PicRemark));
                Assert.Equal(new Size(170, 156), ((CTFBillPicDetailInfo)pictures[0]).Pic.Size);

                Ui.Get<GridView>(form, "gvDetails").FocusedRowHandle = 1;
                Assert.Equal(Color.Green.ToArgb(), ((Bitmap)pictures.Cast<CTFBillPicDetailInfo>().Single().Pic).GetPixel(80, 80).ToArgb());

                // The protected OnDoubleClick is raised on the picture grid. The viewer it opens
                // is found among the open forms and disposed by the using block.
                Raise(Ui.Grid(Ui.Get<GridControl>(form, "gcPic")), "OnDoubleClick", EventArgs.Empty);
                using (Frmimg viewer = Application.OpenForms.OfType<Frmimg>().Single())
                {
                    Assert.Equal(new Size(40, 30), viewer.Controls.OfType<PictureBox>().Single().Image.Size);
                }
            }
        }

        [Fact]
        public void PreviewAndPrintShowTheResultGrid()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
            {
                AddLine(store, Month + "0001", 1, "S001", "", "01");
                Query(form);
                // The preview window's title must report one page.
                List<string> previews = Ui.Modal(() => Ui.Get<BarButtonItem>(form, "btnCTF").PerformClick(), window => window.Close());
                Assert.Equal("打印预览 (1 页)", previews.Single());

                Ui.Get<BarButtonItem>(form, "bbiinfo").PerformClick();
                // The test expects printing to leave exactly one PNG page image in the store's
                // printer folder, of size 1169×827.
                string page = Directory.GetFiles(Path.Combine(store.Directory, "printer"), "*.png").Single();
                using (Image image = Image.FromFile(page))
                {
                    Assert.Equal(new Size(1169, 827), image.Size);
                }
            }
        }

        [Fact]
        public void PicturePreviewShowsTheFocusedLinesPictures()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
            {
                AddLine(store, Month + "0001", 1, "S001", "", "01", pictures: new[] { Color.Red, Color.Blue });
                Query(form);
                Bitmap page = null;
                Ui.Modal(() => Ui.Get<BarButtonItem>(form, "btnPic").PerformClick(), window =>
                {
                    // The image is copied into a new Bitmap before the window closes, so it can
                    // still be read after the window is gone.
                    page = new Bitmap(window.Controls[0].Controls.OfType<PictureBox>().Single().Image);
                    window.Close();
                });
                // These points fall inside the first and second picture as the preview lays them
                // out. Red above blue confirms the focused line's pictures, in their stored order.
                Assert.Equal(Color.Red.ToArgb(), page.GetPixel(50 + 20, 50 + 50 + 15).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), page.GetPixel(50 + 20, 50 + 50 + 30 + 20 + 50 + 15).ToArgb());
            }
        }

        [Fact]
        public void ColumnsChosenInOptionsComeBackWhenTheScreenOpensAgain()
        {
            using (TestStore store = new TestStore().Seed())
            {
                using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
                {
                    // The query runs first so that the grid has its columns when the chooser lists
                    // them.
                    Query(form);
                    Ui.Modal(() => Ui.Get<BarButtonItem>(form, "bbiOption").PerformClick(), chooser =>
                    {
                        CheckedListBox columns = chooser.Controls.OfType<CheckedListBox>().Single();
                        columns.SetItemChecked(columns.Items.Cast<object>().Select(c => c.ToString()).ToList().IndexOf("商品条码"), false);
                        chooser.Close();
                    });
                    Assert.False(Ui.Get<GridView>(form, "gvDetails").Columns["商品条码"].Visible);
                    form.Close();
                }
                // A new form on the same store must restore the hidden 商品条码 column and keep the
                // other columns visible.
                using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
                {
                    Query(form);
                    GridView view = Ui.Get<GridView>(form, "gvDetails");
                    Assert.False(view.Columns["商品条码"].Visible);
                    Assert.True(view.Columns["商品名称"].Visible);
                }
            }
        }

        [Fact]
        public void ExitClosesTheScreen()
        {
            using (new TestStore().Seed())
            using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
            {
                Ui.Get<BarButtonItem>(form, "bbiEixt").PerformClick();
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        /// <summary>Each editor kind's value as the screen sends it, and the lines it keeps.</summary>
        [Fact]
        public void EachEditorKindSendsItsValue()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
            {
                // Every line is built so that one condition fails at a time. 0001-2 has type 04,
                // which is outside 02,03. 0003-1 has audit sign 0, not 2. 0003-2 ends in 5 days
                // and fails ce8. 0002-1 was built 10 days ago, which de1 now includes.
                AddLine(store, Month + "0001", 1, "S001", "G001", "03", auditSign: 2, endInDays: -1);
                AddLine(store, Month + "0001", 2, "S001", "G003", "04", auditSign: 2, endInDays: -1);
                AddLine(store, Month + "0002", 1, "S001", "G002", "03", auditSign: 2, endInDays: -1, daysAgo: 10);
                AddLine(store, Month + "0003", 1, "S001", "G001", "03", auditSign: 0, endInDays: -1);
                AddLine(store, Month + "0003", 2, "S001", "G001", "03", auditSign: 2, endInDays: 5);

                Editor<DateEdit>(form, "de1").EditValue = DateTime.Today.AddDays(-10);
                Editor<TextEdit>(form, "te3").EditValue = Month;
                Editor<TextEdit>(form, "te4").EditValue = "G00";
                Editor<LookUpEdit>(form, "lue6").EditValue = "2";
                // Items 1 and 2 of cbe7 are types 02 and 03. They are sent as "02,03" with no
                // trailing comma.
                Check(Editor<CheckCBE>(form, "cbe7"), 1, 2);
                Editor<CheckEdit>(form, "ce8").Checked = true;
                Check(Editor<CheckedList>(form, "clist9"), 0);

                Assert.Equal(new[] { Month + "0001-1", Month + "0002-1" }, Query(form));
                // These are the values in condition order. The dates are sent as yyyyMMdd, ce8 is
                // sent as "1", and the ticked 乳制品 item of clist9 is sent as its key C01.
                Assert.Equal(new[] { DateTime.Today.AddDays(-10).ToString("yyyyMMdd"), DateTime.Today.ToString("yyyyMMdd"), Month, "G00", "S001", "2", "02,03", "1", "C01" },
                    Conditions(form).Select(c => c.ConditionValue));
            }
        }

        /// <summary>
        /// A date typed into a date box is taken once whole (as the box shows dates, or yyyyMMdd) without
        /// rewriting the text, so 查询 sends it straight away; another date form is taken on Enter; text that
        /// is no date is not taken.
        /// </summary>
        [Fact]
        public void ADateTypedIntoADateBoxIsTakenOnceWholeOrOnEnter()
        {
            using (new TestStore().Seed())
            using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
            {
                DateEdit de1 = Editor<DateEdit>(form, "de1");
                TextBox box = de1.Controls.OfType<TextBox>().Single();
                // "d" gives the short-date text of the current culture. Each prefix typed leaves
                // the text untouched and the value at today until the final character completes
                // the date.
                string text = new DateTime(2025, 11, 1).ToString("d");
                for (int i = 1; i <= text.Length; i++)
                {
                    box.Text = text.Substring(0, i);
                    Assert.Equal(text.Substring(0, i), box.Text);
                    Assert.Equal(i < text.Length ? DateTime.Today : new DateTime(2025, 11, 1), de1.EditValue);
                }
                Query(form);
                // The typed date is sent by 查询 straight away as yyyyMMdd.
                Assert.Equal("20251101", Conditions(form)[0].ConditionValue);
                box.Text = "20251103";
                Assert.Equal(new DateTime(2025, 11, 3), de1.EditValue);
                Assert.Equal("20251103", box.Text);

                // A date in a form other than the box's display format or yyyyMMdd is taken only
                // on Enter.
                box.Text = "2025-11-2";
                Assert.Equal(new DateTime(2025, 11, 3), de1.EditValue);
                Ui.Key(box, Keys.Enter);
                Assert.Equal(new DateTime(2025, 11, 2), de1.EditValue);
                // Text that is no date is ignored on Enter. The box then shows the kept date again
                // in short-date form.
                box.Text = "no date";
                Ui.Key(box, Keys.Enter);
                Assert.Equal(new DateTime(2025, 11, 2), de1.EditValue);
                Assert.Equal(new DateTime(2025, 11, 2).ToString("d"), box.Text);
            }
        }

        /// <summary>Defaults: macros explained by the service, an empty date sent as its macro, the preset and listed editors.</summary>
        [Fact]
        public void DefaultsAndMacros()
        {
            using (TestStore store = new TestStore().Seed())
            {
                IDepartmentLANVELINManager manager = ObjectFactory.GetInstance<IDepartmentLANVELINManager>();
                // ExplainQSMDefault replaces [CURRENTDATE] with today as yyyyMMdd and returns a
                // literal value unchanged. ExplainDefault expands [CURRENTYEAR] inside surrounding
                // text.
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), manager.ExplainQSMDefault("[CURRENTDATE]"));
                Assert.Equal("Y" + DateTime.Today.ToString("yyyy"), manager.ExplainDefault(new NodeInfo(), "Y[CURRENTYEAR]"));
                Assert.Equal("20240101", manager.ExplainQSMDefault("20240101"));

                // Condition 10 becomes a multi-select (cbe10) with a default of 01,03 and an
                // inline item list. Condition 11 becomes a lookup (lue11) filled from dataset 04,
                // whose SQL returns the Key and Value columns.
                store.Exec(@"INSERT INTO tbDetailQueryCondition (SystemCode, QueryID, ConditionID, ConditionName, ControlType, DefaultValue, ListSource, ListData, DatasetCode) VALUES
                    ('QSM', '5003', 10, '预设类型', 5, '01,03', 0, '01,营业执照;02,税务登记证;03,生产许可证', ''),
                    ('QSM', '5003', 11, '本供应商', 2, '', 1, '', '04');
                    INSERT INTO tbDetailQueryDataset VALUES ('QSM', '5003', '04', 'SELECT SupplierCode AS ""Key"", SupplierName AS ""Value"" FROM tbSupplier')");
                AddLine(store, Month + "0001", 1, "S001", "", "01");
                using (FrmSelectCTF form = Ui.Show(new FrmSelectCTF()))
                {
                    // The multi-select returns its ticked keys with a trailing comma.
                    Assert.Equal("01,03,", Editor<CheckCBE>(form, "cbe10").getCheckValue());
                    LookUpEdit supplier = Editor<LookUpEdit>(form, "lue11");
                    Assert.Equal("S001", supplier.EditValue);
                    Assert.True(supplier.Properties.ReadOnly);

                    // An emptied date box is sent as the [CURRENTDATE] macro, so the query still
                    // finds today's line.
                    Editor<DateEdit>(form, "de1").EditValue = null;
                    Assert.Equal(new[] { Month + "0001-1" }, Query(form));
                    Assert.Equal("[CURRENTDATE]", Conditions(form)[0].ConditionValue);
                }
            }
        }

        /// <summary>The service puts the values into the stored SQL as parameters and refuses an empty required one.</summary>
        [Fact]
        public void TheServiceTakesTheValuesAsParametersAndRefusesAnEmptyRequiredOne()
        {
            using (TestStore store = new TestStore().Seed())
            {
                AddLine(store, Month + "0001", 1, "S001", "G001", "03");
                AddLine(store, Month + "0001", 2, "S001", "G002", "03");
                IDepartmentLANVELINManager manager = ObjectFactory.GetInstance<IDepartmentLANVELINManager>();
                DetailQueryInfo query = manager.LoadDetailQuery("QSM", "5003");
                // Positions 0 and 1 are the two date conditions, which are given the macro. The
                // others are 单据号, goods code, supplier, audit sign 9, an empty type list, ce8 0
                // and an empty category, and they match both G001 and G002 lines.
                string[] values = { "", "", Month, "G00", "S001", "9", "", "0", "" };
                for (int i = 0; i < values.Length; i++)
                {
                    ((QueryConditionInfo)query.Conditions[i]).ConditionValue = i < 2 ? "[CURRENTDATE]" : values[i];
                }
                OperateReturnInfo result = manager.ExecuteQSMDetailQuery(new NodeInfo(), "", query, false, null, false);
                Assert.Equal((int)ExecuteResult.Success, result.ReturnCode);
                DataSet data = (DataSet)result.ReturnInfo;
                // Table 0 groups the lines by type: both lines have type 03, so it has one row
                // counting 2. Table 1 carries that count on each line.
                Assert.Equal(new object[] { "03", "生产许可证", 2L }, data.Tables[0].Rows[0].ItemArray);
                Assert.Equal(new object[] { 2L, 2L }, data.Tables[1].Rows.Cast<DataRow>().Select(row => row["typeCount"]));

                ((QueryConditionInfo)query.Conditions[3]).ConditionValue = "G001' OR '1'='1";
                Assert.Empty(((DataSet)manager.ExecuteQSMDetailQuery(new NodeInfo(), "", query, false, null, false).ReturnInfo).Tables[1].Rows);

                ((QueryConditionInfo)query.Conditions[2]).ConditionValue = "";
                result = manager.ExecuteQSMDetailQuery(new NodeInfo(), "", query, false, null, false);
                Assert.Equal((int)ExecuteResult.Failure, result.ReturnCode);
                Assert.Equal("查询条件“单据号”不能为空。", result.ReturnInfo);
            }
        }

        /// <summary>
        /// Saves a card of a bill as FrmCTFBill does (the bill made daysAgo days ago), its certificate code
        /// "bill-inside", with pictures of the given colours (remarks 图1, 图2 ...).
        /// </summary>
        private static void AddLine(TestStore store, string bill, int inside, string supplier, string goods, string type,
            int auditSign = 0, int endInDays = 100, int daysAgo = 0, Color[] pictures = null)
        {
            // INSERT OR IGNORE lets several lines share one bill row, so only the first call for a
            // bill sets its supplier and build date. BillYM is taken from the bill number's first
            // six characters.
            store.Exec("INSERT OR IGNORE INTO tbCTFBill (BillNumber, BillYM, SupplierCode, BuildDate) VALUES (@b, substr(@b, 1, 6), @s, @d)",
                "@b", bill, "@s", supplier, "@d", TestStore.Day(-daysAgo));
            // IsGood is true when a goods code is given. The goods and type names are copied from
            // the master tables, with an empty goods name when the code is not found. The
            // certificate code is the bill number plus "-" plus the line number.
            store.Exec(@"INSERT INTO tbCTFBillDetail (BillNumber, InsideID, SupplierCode, IsGood, GoodsCode, GoodsName, CTFTypeCode, CTFTypeName, CTFCode, CTFEndDate, AuditeSign)
                SELECT @b, @i, @s, @g <> '', @g, IFNULL((SELECT GoodsName FROM tbGoods WHERE GoodsCode = @g), ''), @t,
                (SELECT CTFTypeName FROM tbCTFType WHERE CTFTypeCode = @t), @b || '-' || @i, @e, @a",
                "@b", bill, "@i", inside, "@s", supplier, "@g", goods, "@t", type, "@e", TestStore.Day(endInDays), "@a", auditSign);
            for (int p = 0; pictures != null && p < pictures.Length; p++)
            {
                string name = bill + "-" + inside + "-" + p + ".png";
                store.AddPicture(name, pictures[p]);
                // Picture sequences start at 1 and the remarks are 图1, 图2 and so on, which fixes
                // the order the screen lists them in.
                store.Exec("INSERT INTO tbCTFBillPic VALUES (@b, @i, @p, @n, @r)", "@b", bill, "@i", inside, "@p", p + 1, "@n", name, "@r", "图" + (p + 1));
            }
        }

        /// <summary>Clicks 查询 and returns the certificate codes of the lines shown.</summary>
        private static string[] Query(FrmSelectCTF form)
        {
            Ui.Get<BarButtonItem>(form, "bbiReserach").PerformClick();
            DataTable lines = (DataTable)Ui.Get<BindingSource>(form, "bsCTFBillDetail").DataSource;
            // Codes are returned in grid order, not sorted, so callers rely on the order the
            // service returns.
            return lines.Rows.Cast<DataRow>().Select(row => (string)row["证照编码"]).ToArray();
        }

        private static T Editor<T>(Form form, string name) where T : Control
        {
            // The search covers nested controls. Single throws when the editor is missing or its
            // name occurs twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static List<QueryConditionInfo> Conditions(FrmSelectCTF form)
        {
            return Ui.Get<DetailQueryInfo>(form, "detailQuery").Conditions.Cast<QueryConditionInfo>().ToList();
        }

        /// <summary>Ticks the items of a multi-select editor's list, as clicks on them do.</summary>
        private static void Check(Control editor, params int[] items)
        {
            // The editor's inner CheckedListBox is named list. Ticking its items directly stands
            // in for clicks on them.
            CheckedListBox list = Ui.Get<CheckedListBox>(editor, "list");
            foreach (int item in items)
            {
                list.SetItemChecked(item, true);
            }
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // The protected Control method is called by reflection, so its event fires without a
            // real mouse or keyboard.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }
    }
}
