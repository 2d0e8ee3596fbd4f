/*
 * UI tests for the 证照录入 screen FrmCTFBill. Each test builds its own TestStore, seeds it, and may
 * add bills, certificates, pictures or rules with raw SQL. It then opens the form and drives it by
 * pressing bar buttons, editing grid cells, or raising private event handlers by name. Results are
 * read from the form's named BindingSources and from the database: bsCTFBill is the bill list,
 * bsCurrentCTFBill the open bill, bsCTFBillDetail the cards of the current view, and the picture
 * and sub-field sources follow the focused card. Order matters: a view button (bbiCategory,
 * bbiGoods, bbisupp) or a bill click must come before adding rows, lookups or saves, because those
 * act on the cards the last view loaded.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Galvilix.Model.QSM;
using Xunit;

namespace LANVELIN.WinClient.Tests
{
    /// <summary>证照录入: opening, the bill list, delete, windows, views, lookups, cards, pictures, rows, save, 调入.</summary>
    public class BillTests
    {
        /// <summary>
        /// Two supplier bills are stored for different suppliers, but only 2024010001 (S001) is
        /// expected in the list, so the list holds only the supplier the form opens with.
        /// </summary>
        [Fact]
        public void StartOpensTheCategoryViewWithABlankCardTheSuppliersBillsAndTheCounts()
        {
            using (TestStore store = new TestStore().Seed())
            {
                // A bill with an empty goods code and IsGood false, so AddBill stores it with
                // BillType 1.
                AddBill(store, "2024010001", "S001", "", false, "01");
                AddBill(store, "2024010002", "S002", "", false, "01");
                using (FrmCTFBill form = Open())
                {
                    // With no bill clicked, the form starts in the category view: bbiCategory is
                    // down, gcDetail3 is shown, and it holds one card with an empty type code.
                    Assert.True(Ui.Get<BarButtonItem>(form, "bbiCategory").Down);
                    Assert.True(Ui.Get<GridControl>(form, "gcDetail3").Visible);
                    Assert.Equal("", Single(Cards(form)).CTFTypeCode);
                    Assert.Equal(new[] { "2024010001" }, Bills(form).Select(b => b.BillNumber));
                    // The 供应商 entry of bsctf must read 1 here; the save test expects it to read 0
                    // once a complete bill is stored.
                    Assert.Equal(1, Ui.Get<BindingSource>(form, "bsctf").Cast<CTFBillInfo>().Single(c => c.CtfName == "供应商").CtfCount);
                    // Save is enabled because S001 still has rows in tbSupplierGoods; the next
                    // test removes them and expects the opposite.
                    Assert.True(Ui.Get<BarButtonItem>(form, "bbiSave").Enabled);
                }
            }
        }

        /// <summary>
        /// With S001's goods rows gone, all five editing buttons must be disabled as soon as the
        /// form opens, before any view or bill is chosen.
        /// </summary>
        [Fact]
        public void ASupplierWithoutGoodsCannotAddSaveOrDelete()
        {
            using (TestStore store = new TestStore().Seed())
            {
                // The delete runs before the form opens, because the goods check is expected at
                // start.
                store.Exec("DELETE FROM tbSupplierGoods WHERE SupplierCode = 'S001'");
                using (FrmCTFBill form = Open())
                {
                    Assert.All(new[] { "bbiAdd", "bbiSave", "bbidelete", "bbiAddRow", "bbiDeleteRow" },
                        name => Assert.False(Ui.Get<BarButtonItem>(form, name).Enabled));
                }
            }
        }

        /// <summary>
        /// The view a bill opens in follows its stored data. The first bill has a goods code and
        /// IsGood set, so it opens in the goods view. The second has neither, so it opens in the
        /// supplier view.
        /// </summary>
        [Fact]
        public void ClickingABillOpensItsCardsInTheViewItsFirstLineImplies()
        {
            using (TestStore store = new TestStore().Seed())
            {
                // The picture file is added before the tbCTFBillPic row that names it, so the
                // card's Pic can be filled when the bill opens.
                store.AddPicture("p1.png", Color.Red);
                AddBill(store, "2024010001", "S001", "G001", true, "04");
                // The second value ties the picture to the card with InsideID 0; the window test
                // uses 1 and sees the picture on the second card.
                store.Exec("INSERT INTO tbCTFBillPic VALUES ('2024010001',0,1,'p1.png','正面')");
                // Two types give two cards, with InsideID 0 and 1.
                AddBill(store, "2024010002", "S001", "", false, "01", "02");
                using (FrmCTFBill form = Open())
                {
                    ClickBill(form, 0);
                    Assert.True(Ui.Get<BarButtonItem>(form, "bbiGoods").Down);
                    Assert.True(Ui.Get<GridControl>(form, "gcDetail1").Visible);
                    CTFBillDetailInfo card = Single(Cards(form));
                    // CODE-04 is built by AddBill's SQL, which prefixes 'CODE-' to the type code.
                    Assert.Equal(new[] { "G001", "04", "CODE-04" }, new[] { card.GoodsCode, card.CTFTypeCode, card.CTFCode });
                    Assert.NotNull(card.Pic);
                    // The picture source follows the focused card, which is the only card here, so
                    // its current entry carries the stored remark.
                    Assert.Equal("正面", ((CTFBillPicDetailInfo)Ui.Get<BindingSource>(form, "bsCTFBillPicDetail").Current).PicRemark);

                    // Clicking the other bill must switch the pressed button and the visible grid,
                    // not just reload the cards.
                    ClickBill(form, 1);
                    Assert.True(Ui.Get<BarButtonItem>(form, "bbisupp").Down);
                    Assert.True(Ui.Get<GridControl>(form, "gcDetail2").Visible);
                    Assert.Equal(new[] { "01", "02" }, Cards(form).Select(c => c.CTFTypeCode));
                }
            }
        }

        /// <summary>
        /// The bill must be open (clicked) before delete, because delete acts on bsCurrentCTFBill.
        /// </summary>
        [Fact]
        public void DeleteRemovesTheOpenBillAfterConfirmation()
        {
            using (TestStore store = new TestStore().Seed())
            {
                AddBill(store, "2024010001", "S001", "", false, "01");
                using (FrmCTFBill form = Open())
                {
                    ClickBill(form, 0);
                    BarButtonItem delete = Ui.Get<BarButtonItem>(form, "bbidelete");
                    // The first confirmation box is answered with Cancel, and the question must
                    // appear, so the bill has to remain listed.
                    Assert.Contains("确定要删除当前单据吗?", Ui.Modal(delete.PerformClick, box => box.DialogResult = DialogResult.Cancel).Single());
                    Assert.Single(Bills(form));

                    // The second click goes through the confirmation without Cancel. The bill must
                    // leave the list, every tbCTFBillDetail row must be gone, and a new blank bill
                    // must take its place.
                    Ui.Messages(delete.PerformClick);
                    Assert.Empty(Bills(form));
                    // The count is compared as a long (0L), the type the test expects this scalar
                    // to carry.
                    Assert.Equal(0L, store.Scalar("SELECT count(*) FROM tbCTFBillDetail"));
                    Assert.True(((CTFBillInfo)Ui.Get<BindingSource>(form, "bsCurrentCTFBill").Current).IsNewBill);
                }
            }
        }

        /// <summary>
        /// Type 01 and type 02 each get a card; the picture is tied to the second card (value 1),
        /// so only that card shows it.
        /// </summary>
        [Fact]
        public void WindowMenuShowsEachPanelThePanelsFollowTheFocusedCardAndTheRemarkIsTheBills()
        {
            using (TestStore store = new TestStore().Seed())
            {
                store.AddPicture("p1.png", Color.Red);
                AddBill(store, "2024010001", "S001", "", false, "01", "02");
                store.Exec("INSERT INTO tbCTFBillPic VALUES ('2024010001',1,1,'p1.png','副本')");
                using (FrmCTFBill form = Open())
                {
                    ClickBill(form, 0);
                    DockManager docks = Ui.Get<DockManager>(form, "dockManager1");
                    // Each window menu item must activate a dock panel whose text equals the
                    // item's caption, and must leave that panel visible.
                    foreach (string item in new[] { "bbiCard", "bbidpCTFSub", "bbiRemark", "bbiOptRemark", "bbiHelp" })
                    {
                        BarButtonItem menu = Ui.Get<BarButtonItem>(form, item);
                        menu.PerformClick();
                        Assert.Equal(menu.Caption, docks.ActivePanel.Text);
                        Assert.True(docks.ActivePanel.Visible);
                    }
                    // Saving the bill just opened, with nothing changed, must raise no message.
                    Assert.Empty(Ui.Messages(Ui.Get<BarButtonItem>(form, "bbiSave").PerformClick));

                    BindingSource cards = Ui.Get<BindingSource>(form, "bsCTFBillDetail");
                    // Sub-fields and pictures follow the focused card. Card 0 (type 01) has two
                    // sub-fields and no picture; moving to card 1 empties the sub-fields and
                    // brings up its 副本 picture.
                    Assert.Equal(2, Ui.Get<BindingSource>(form, "bsCTFBillSubJionInfoDetail").Count);
                    Assert.Equal(0, Ui.Get<BindingSource>(form, "bsCTFBillPicDetail").Count);
                    cards.Position = 1;
                    Assert.Equal(0, Ui.Get<BindingSource>(form, "bsCTFBillSubJionInfoDetail").Count);
                    Assert.Equal("副本", ((CTFBillPicDetailInfo)Ui.Get<BindingSource>(form, "bsCTFBillPicDetail").Current).PicRemark);

                    // The remark panel is opened before typing. Text in reRemark must reach the
                    // open bill's Remark at once, without a save.
                    Ui.Get<BarButtonItem>(form, "bbiRemark").PerformClick();
                    Ui.Get<MemoEdit>(form, "reRemark").Text = "补交";
                    Assert.Equal("补交", ((CTFBillInfo)Ui.Get<BindingSource>(form, "bsCurrentCTFBill").Current).Remark);
                }
            }
        }

        [Fact]
        public void ExitClosesTheScreen()
        {
            // The nested usings dispose the form before the store it was reading.
            using (new TestStore().Seed())
            using (FrmCTFBill form = Open())
            {
                // The button name bbiEixt is used exactly as the form declares it.
                Ui.Get<BarButtonItem>(form, "bbiEixt").PerformClick();
                // Either way of closing is accepted: a disposed form or a hidden one.
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        /// <summary>
        /// The supplier view adds, without any bill, the types S001 must have and the types whose
        /// stored certificate is near its end. Type 02 is left out because a bill already covers
        /// it. Stored code, quality, end date, sub-fields and pictures are copied onto each card.
        /// </summary>
        [Fact]
        public void SupplierViewFillsRequiredAndExpiringTypesNotOnABillWithTheStoredValues()
        {
            using (TestStore store = new TestStore().Seed())
            {
                // Type 05 exists only so that it can reach the view through a stored certificate
                // that ends soon.
                store.Exec("INSERT INTO tbCTFType (CTFTypeCode,CTFTypeName,Type,Quality,IsNeedAudit) VALUES ('05','卫生许可证',1,1,1)");
                store.AddPicture("w.png", Color.Blue);
                int stored = store.AddCertificate("S001", "", 0, "05", "WS-1", 10, 100);
                store.Exec("INSERT INTO tbCTFPic VALUES (@id,1,'w.png','正本')", "@id", stored);
                // An expired certificate (-3) for type 01 still fills the required 01 card,
                // including its stored sub-field value 500万.
                store.Exec("INSERT INTO tbCTFSubJion VALUES (@id,1,'500万',1)", "@id", store.AddCertificate("S001", "", 0, "01", "YY-1", -3));
                // A second 05 certificate under the manufacturer name 某乳业, ending in 400 days,
                // must not replace WS-1 on the supplier card.
                store.AddCertificate("S001", "", 0, "05", "OLD", 400, null, "某乳业");
                AddBill(store, "2024010001", "S001", "", false, "02");
                using (FrmCTFBill form = Open())
                {
                    Ui.Get<BarButtonItem>(form, "bbisupp").PerformClick();
                    Assert.True(Ui.Get<GridControl>(form, "gcDetail2").Visible);
                    CTFBillDetailInfo[] cards = Cards(form);
                    // Cards come in type-code order: 01 then 05.
                    Assert.Equal(new[] { "01", "05" }, cards.Select(c => c.CTFTypeCode));
                    Assert.Equal(new[] { "YY-1", "WS-1" }, cards.Select(c => c.CTFCode));
                    Assert.Equal(new[] { 0, 1 }, cards.Select(c => c.Quality));
                    // The first sub-field comes from the stored row. The second has no stored
                    // value and is expected to be today's date in yyyy-MM-dd form.
                    Assert.Equal(new[] { "500万", DateTime.Today.ToString("yyyy-MM-dd") }, cards[0].SJdetail.Cast<CTFBillSubDetailInfo>().Select(f => f.InfoData));
                    Assert.Equal(TestStore.Day(10), cards[1].CTFEndDate);
                    Assert.Equal("正本", ((CTFBillPicDetailInfo)Assert.Single(cards[1].PicDetail)).PicRemark);
                    Assert.NotNull(cards[1].Pic);
                }
            }
        }

        /// <summary>
        /// Category and goods lookups fill one card per mapped type. A mapping with an empty
        /// CategoryCode applies to every category.
        /// </summary>
        [Fact]
        public void PickingACategoryOrAGoodsItemFillsItsRequiredAndExpiringTypes()
        {
            using (TestStore store = new TestStore().Seed())
            {
                // Type 03 is mapped to C01 for both IsGoods values; type 04 has an empty category
                // for both, so picking C01 or its goods yields 03 and 04.
                store.Exec("INSERT INTO tbCTFTypeMapping (CTFTypeCode,IsGoods,CategoryCode,Quality,IsNeedAudit) VALUES ('03',0,'C01',0,1),('03',1,'C01',0,1),('04',1,'',1,0),('04',0,'',1,0)");
                store.AddCertificate("S001", "C01", 0, "04", "CAT-04", 5);
                // The certificate's picture row names gone.png, which is never added, so the card
                // keeps the picture entry but its Pic must stay null.
                store.Exec("INSERT INTO tbCTFPic VALUES (@id,1,'gone.png','')", "@id", store.AddCertificate("S001", "G001", 1, "04", "G-04", -1));
                using (FrmCTFBill form = Open())
                {
                    PopupContainerEdit header = Ui.Get<PopupContainerEdit>(form, "peCategoryCode");
                    // The header's MouseDown handler is raised before the lookup, the way a click
                    // on the box would.
                    Ui.Call(form, "peCategoryCode_MouseDown", header, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                    Ui.Lookup(header, "C01");
                    Assert.Equal(new[] { "03", "04" }, Cards(form).Select(c => c.CTFTypeCode));
                    // In the category view, the category code is carried in GoodsCode.
                    Assert.All(Cards(form), c => Assert.Equal("C01", c.GoodsCode));
                    Assert.Equal("CAT-04", Cards(form)[1].CTFCode);

                    // G001 is expected to fall under C01 in the seeded data, since the same two
                    // types come back, now named after the goods and filled from the goods
                    // certificate G-04.
                    Ui.Get<BarButtonItem>(form, "bbiGoods").PerformClick();
                    Ui.Call(form, "peCategoryCode_MouseDown", header, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                    Ui.Lookup(header, "G001");
                    Assert.Equal(new[] { "03", "04" }, Cards(form).Select(c => c.CTFTypeCode));
                    Assert.All(Cards(form), c => Assert.Equal("纯牛奶", c.GoodsName));
                    Assert.Equal("G-04", Cards(form)[1].CTFCode);
                    Assert.Null(((CTFBillPicDetailInfo)Assert.Single(Cards(form)[1].PicDetail)).Pic);
                }
            }
        }

        /// <summary>
        /// Picking a type by lookup fills the card from tbCTFType, from S001's stored certificate,
        /// and from sub-field defaults; a type already on the bill is refused.
        /// </summary>
        [Fact]
        public void PickingACardsTypeFillsItAndRefusesATypeAlreadyOnTheBill()
        {
            using (TestStore store = new TestStore().Seed())
            {
                store.Exec("INSERT INTO tbCTFType (CTFTypeCode,CTFTypeName,Type,Quality,IsNeedAudit) VALUES ('05','卫生许可证',1,1,0)");
                // Three sub-fields for 05. Field 4 has a plain default. Field 5 has the list
                // 'A,甲级;B,乙级;', which is expected to yield its first entry's name 甲级. Field 6 has
                // an empty default, which stays empty.
                store.Exec("INSERT INTO tbCTFTypeSubJion VALUES (4,'05','发证机关',0,1,'卫生局'),(5,'05','级别',2,2,'A,甲级;B,乙级;'),(6,'05','等级',2,3,'')");
                int stored = store.AddCertificate("S001", "", 0, "05", "WS-9", 500);
                // The stored value for field 4 overrides its default on a supplier card, giving
                // 市卫生局.
                store.Exec("INSERT INTO tbCTFSubJion VALUES (@id,4,'市卫生局',1)", "@id", stored);
                using (FrmCTFBill form = Open())
                {
                    Ui.Get<BarButtonItem>(form, "bbisupp").PerformClick();
                    // The supplier view starts with two cards, so the new card is index 2.
                    Ui.Get<BarButtonItem>(form, "bbiAddRow").PerformClick();
                    GridControl grid = Ui.Get<GridControl>(form, "gcDetail2");
                    // Looking up 卫生 on the new card must raise no message.
                    Assert.Empty(Ui.Messages(() => Ui.Lookup(Ui.ClickCell(grid, Ui.Get<GridColumn>(form, "colCTFTypeName"), 2), "卫生")));
                    CTFBillDetailInfo card = Cards(form)[2];
                    // Quality 1 and IsNeedAudit 0 come from the type row, and WS-9 from the stored
                    // certificate.
                    Assert.Equal(new object[] { "05", "卫生许可证", 1, 0, "WS-9" }, new object[] { card.CTFTypeCode, card.CTFTypeName, card.Quality, card.IsNeedAudit, card.CTFCode });
                    Assert.Equal(new[] { "市卫生局", "甲级", "" }, card.SJdetail.Cast<CTFBillSubDetailInfo>().Select(f => f.InfoData));

                    Ui.Get<BarButtonItem>(form, "bbiAddRow").PerformClick();
                    Control edit = Ui.ClickCell(grid, Ui.Get<GridColumn>(form, "colCTFTypeName"), 3);
                    // 营业 picks the type already on card 0, so the lookup is refused and the new
                    // card's type stays empty.
                    Assert.Contains("该索证已存在，请重新联想！", Ui.Messages(() => Ui.Lookup(edit, "营业")).Single());
                    Assert.Equal("", Cards(form)[3].CTFTypeCode);

                    // The mapping is inserted while the form is open, and the category view is
                    // reopened so its cards pick the mapping up.
                    store.Exec("INSERT INTO tbCTFTypeMapping (CTFTypeCode,IsGoods,CategoryCode,Quality,IsNeedAudit) VALUES ('05',0,'',1,0)");
                    Ui.Get<BarButtonItem>(form, "bbiCategory").PerformClick();
                    Ui.Lookup(Ui.ClickCell(Ui.Get<GridControl>(form, "gcDetail3"), Ui.Get<GridColumn>(form, "layoutViewColumn37"), 0), "C02");
                    // Category C02 has no stored 05 certificate, so field 4 falls back to its
                    // default 卫生局, while the list field still gives 甲级.
                    Ui.Lookup(Ui.ClickCell(Ui.Get<GridControl>(form, "gcDetail3"), Ui.Get<GridColumn>(form, "layoutViewColumn36"), 0), "卫生");
                    Assert.Equal(new[] { "卫生局", "甲级", "" }, Cards(form)[0].SJdetail.Cast<CTFBillSubDetailInfo>().Select(f => f.InfoData));
                }
            }
        }

        [Fact]
        public void PickingGoodsAndCategoriesInTheCards()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBill form = Open())
            {
                // In gcDetail3 the category is picked under layoutViewColumn37 and the type under
                // layoutViewColumn36, as the tests use them.
                GridColumn category = Ui.Get<GridColumn>(form, "layoutViewColumn37");
                Ui.Lookup(Ui.ClickCell(Ui.Get<GridControl>(form, "gcDetail3"), category, 0), "C02");
                Assert.Equal(new[] { "C02", "饮料" }, new[] { Cards(form)[0].GoodsCode, Cards(form)[0].GoodsName });

                Ui.Get<BarButtonItem>(form, "bbiGoods").PerformClick();
                GridControl goods = Ui.Get<GridControl>(form, "gcDetail1");
                // A goods lookup by name fills the card's code, name, number and barcode from the
                // seeded goods.
                Ui.Lookup(Ui.ClickCell(goods, Ui.Get<GridColumn>(form, "colGoodsName"), 0), "酸奶");
                CTFBillDetailInfo card = Cards(form)[0];
                Assert.Equal(new[] { "G002", "酸奶", "N002", "6901234567891" }, new[] { card.GoodsCode, card.GoodsName, card.GoodsNo, card.BaseBarCode });
            }
        }

        [Fact]
        public void AGoodsGrantDateSetsTheEndDateAYearLaterAndATaxCardsEndDateIsLocked()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBill form = Open())
            {
                // The cell under colYAuditDate1 in the goods grid is the grant date the test sets.
                Ui.Get<BarButtonItem>(form, "bbiGoods").PerformClick();
                Control grant = Ui.ClickCell(Ui.Get<GridControl>(form, "gcDetail1"), Ui.Get<GridColumn>(form, "colYAuditDate1"), 0);
                ((BaseEdit)grant).EditValue = new DateTime(2024, 2, 29);
                // The end date is expected one year after the grant date, written yyyyMMdd. A
                // leap-day grant checks that it lands on the last day of February of the next
                // year.
                Assert.Equal("20250228", Cards(form)[0].CTFEndDate);

                Ui.Get<BarButtonItem>(form, "bbisupp").PerformClick();
                GridControl grid = Ui.Get<GridControl>(form, "gcDetail2");
                GridColumn end = Ui.Get<GridColumn>(form, "colCTFGrantDate2");
                // The cell point is taken for row 1, the 税务登记证 card, before the grid's MouseDown
                // handler is raised at it.
                Point point = Ui.CellPoint(grid, end, 1);
                Assert.Equal("税务登记证", Cards(form)[1].CTFTypeName);
                // A left mouse-down on that card's end-date cell must report 该证照无限期 once and leave
                // the column read-only.
                Assert.Contains("该证照无限期", Ui.Messages(() => Ui.Call(form, "gvDetail_MouseDown", grid.MainView, new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0))).Single());
                Assert.True(end.OptionsColumn.ReadOnly);
            }
        }

        [Fact]
        public void PicturesAddedAndRemovedInThePictureWindowShowOnTheCard()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBill form = Open())
            {
                // Files are added under the pictures folder; AddPictures is given the matching
                // relative path.
                store.AddPicture("a.png", Color.Green);
                store.AddPicture("b.png", Color.Yellow);
                Ui.Get<BarButtonItem>(form, "bbisupp").PerformClick();
                FrmCTFPic pictures = OpenPictures(form);
                // Adding a file is expected to show it in the PictureBox and number it "1" in the
                // first column.
                pictures.AddPictures("pictures/a.png");
                DataGridView list = pictures.Controls.OfType<DataGridView>().Single();
                Assert.NotNull(pictures.Controls.OfType<PictureBox>().Single().Image);
                Assert.Equal("1", list.Rows[0].Cells[0].FormattedValue);
                list.Rows[0].Cells[1].Value = "正面";
                // Closing the window writes its entries back to the focused card: the remark, a
                // Pic of 100 by 60, and one entry in bsCTFBillPicDetail.
                pictures.Close();
                CTFBillDetailInfo card = Cards(form)[0];
                Assert.Equal("正面", ((CTFBillPicDetailInfo)card.PicDetail[0]).PicRemark);
                Assert.Equal(new Size(100, 60), card.Pic.Size);
                Assert.Single(Ui.Get<BindingSource>(form, "bsCTFBillPicDetail"));

                pictures = OpenPictures(form);
                pictures.AddPictures("pictures/b.png");
                // After b.png is added, pressing the second tool-strip item (with its messages
                // taken) must leave only b.png. It is stored with its full path.
                Ui.Messages(() => pictures.Controls.OfType<ToolStrip>().Single().Items[1].PerformClick());
                pictures.Close();
                Assert.Equal(Path.GetFullPath("pictures/b.png"), ((CTFBillPicDetailInfo)Assert.Single(card.PicDetail)).PicPath);
            }
        }

        /// <summary>
        /// New cards go right after the current one and become current. Deleting a row asks first,
        /// and a required card cannot be deleted.
        /// </summary>
        [Fact]
        public void AddRowAddsACardAfterTheCurrentAndDeleteRowAsksAndRefusesRequiredOnes()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBill form = Open())
            {
                Ui.Get<BarButtonItem>(form, "bbisupp").PerformClick();
                Assert.Equal(2, Cards(form).Length);
                // With position 1 of two cards, the new card becomes index 2 and the position
                // follows it.
                Ui.Get<BindingSource>(form, "bsCTFBillDetail").Position = 1;
                Ui.Get<BarButtonItem>(form, "bbiAddRow").PerformClick();
                // A new card shows the placeholder text 请点击此处回车 as its type name until a type is
                // picked.
                Assert.Equal("请点击此处回车", Cards(form)[2].CTFTypeName);
                Assert.Equal(2, Ui.Get<BindingSource>(form, "bsCTFBillDetail").Position);

                BarButtonItem deleteRow = Ui.Get<BarButtonItem>(form, "bbiDeleteRow");
                // The delete-row question is answered and the new card is removed, bringing the
                // count back from three to two.
                Assert.Contains("确定要删除当前行吗?", Ui.Messages(deleteRow.PerformClick).Single());
                Assert.Equal(2, Cards(form).Length);
                Ui.Get<BindingSource>(form, "bsCTFBillDetail").Position = 0;
                // Card 0 is a required type, so deletion is refused with a message and the count
                // stays at two.
                Assert.Contains("该证书属于必备未作，不能删除！", Ui.Messages(deleteRow.PerformClick).Single());
                Assert.Equal(2, Cards(form).Length);
            }
        }

        /// <summary>
        /// The variables agent, maker, own and made bind to cedl, cesc, cedlzj and cedlsc.
        /// </summary>
        [Fact]
        public void AgentAndManufacturerBoxesSwitchAndEnterOnAManufacturerLoadsItsCards()
        {
            using (TestStore store = new TestStore().Seed())
            {
                store.Exec("INSERT INTO tbCTFType (CTFTypeCode,CTFTypeName,Type,Quality,IsNeedAudit) VALUES ('05','卫生许可证',1,1,1)");
                store.AddCertificate("S001", "", 0, "05", "MADE-1", 8, null, "某乳业");
                store.AddCertificate("S001", "", 0, "01", "OWN-1", 8);
                using (FrmCTFBill form = Open())
                {
                    Ui.Get<BarButtonItem>(form, "bbisupp").PerformClick();
                    CheckEdit agent = Ui.Get<CheckEdit>(form, "cedl"), maker = Ui.Get<CheckEdit>(form, "cesc");
                    CheckEdit own = Ui.Get<CheckEdit>(form, "cedlzj"), made = Ui.Get<CheckEdit>(form, "cedlsc");
                    // Checking maker clears agent and hides own. Checking agent clears maker,
                    // shows own and checks it.
                    maker.Checked = true;
                    Assert.False(agent.Checked);
                    Assert.False(own.Visible);
                    agent.Checked = true;
                    Assert.True(own.Visible && own.Checked && !maker.Checked);

                    // Checking made shows the name combo box, clears own, and resets the cards to
                    // one blank card.
                    made.Checked = true;
                    ComboBoxEdit name = Ui.Get<ComboBoxEdit>(form, "cbAgentmadestring");
                    Assert.True(name.Visible && !own.Checked);
                    Assert.Equal("", Single(Cards(form)).CTFTypeCode);
                    name.Text = "某乳业";
                    // Enter in the name box loads that manufacturer's certificates, so type 05
                    // appears with MADE-1.
                    Ui.Call(form, "cbAgentmadestring_KeyDown", name, new KeyEventArgs(Keys.Enter));
                    Assert.Contains("05", Cards(form).Select(c => c.CTFTypeCode));
                    Assert.Equal("MADE-1", Cards(form).Single(c => c.CTFTypeCode == "05").CTFCode);
                    Assert.True(made.Checked && name.Visible);

                    // Checking own again clears the name and reloads S001's own certificate OWN-1.
                    own.Checked = true;
                    Assert.Equal("", name.Text);
                    Assert.Equal("OWN-1", Cards(form).Single(c => c.CTFTypeCode == "01").CTFCode);
                }
            }
        }

        /// <summary>
        /// The save checks are hit one at a time, each fixed before the next: empty code, then
        /// missing picture, then an end date before today. Then the bill is saved, reopened and
        /// saved again as an update.
        /// </summary>
        [Fact]
        public void SaveRefusesIncompleteCardsThenSavesTheBillThatOpensAgainAndUpdates()
        {
            using (TestStore store = new TestStore().Seed())
            using (FrmCTFBill form = Open())
            {
                store.AddPicture("a.png", Color.Green);
                Ui.Get<BarButtonItem>(form, "bbisupp").PerformClick();
                BarButtonItem save = Ui.Get<BarButtonItem>(form, "bbiSave");
                Assert.Contains("证书类型名称为营业执照的证书编码不能为空！", Ui.Messages(save.PerformClick).Single());
                CTFBillDetailInfo card = Cards(form)[0];
                card.CTFCode = "YY-1";
                Assert.Contains("证书类型名称为营业执照的证书图片不能为空！", Ui.Messages(save.PerformClick).Single());
                FrmCTFPic pictures = OpenPictures(form);
                pictures.AddPictures("pictures/a.png");
                pictures.Close();
                // Day(-1) must fall before today for this refusal, and Day(300) after it for the
                // save.
                card.CTFEndDate = TestStore.Day(-1);
                Assert.Contains("证书类型名称为营业执照的证书结束日期不能小于当前日期！", Ui.Messages(save.PerformClick).Single());
                card.CTFEndDate = TestStore.Day(300);
                Ui.Get<BarButtonItem>(form, "bbiRemark").PerformClick();
                Ui.Get<MemoEdit>(form, "reRemark").Text = "首次";
                // A complete save reports exactly these two messages, in this order.
                Assert.Equal(new[] { "SRP提示 保存成功！", "SRP提示 请继续录入代理的生产商证照！" }, Ui.Messages(save.PerformClick));

                CTFBillInfo bill = Single(Bills(form));
                Assert.Equal("首次", store.Scalar("SELECT Remark FROM tbCTFBill"));
                string picture = (string)store.Scalar("SELECT PicPath FROM tbCTFBillPic");
                // The stored PicPath is a name inside the pictures folder, and that file must
                // exist there.
                Assert.True(File.Exists(Path.Combine("pictures", picture)));
                Assert.Equal(0, Ui.Get<BindingSource>(form, "bsctf").Cast<CTFBillInfo>().Single(c => c.CtfName == "供应商").CtfCount);

                ClickBill(form, 0);
                card = Cards(form)[0];
                Assert.Equal(new[] { "YY-1", TestStore.Day(300) }, new[] { card.CTFCode, card.CTFEndDate });
                Assert.NotNull(card.Pic);
                Assert.Equal("首次", Ui.Get<MemoEdit>(form, "reRemark").Text);
                // The reopened bill comes back with agent checked and maker clear.
                Assert.True(Ui.Get<CheckEdit>(form, "cedl").Checked && !Ui.Get<CheckEdit>(form, "cesc").Checked);
                Ui.ClickCell(Ui.Get<GridControl>(form, "gcDetail2"), Ui.Get<GridColumn>(form, "colCTFCode"), 0).Text = "YY-2";
                // CloseEditor commits the cell edit to the card; without it, the save would not
                // see YY-2.
                Ui.Get<DevExpress.XtraGrid.Views.Layout.LayoutView>(form, "gvDetail").CloseEditor();
                Assert.Contains("保存成功！", Ui.Messages(save.PerformClick).First());
                // Saving an opened bill updates it under the same number rather than adding a
                // second bill.
                Assert.Equal(bill.BillNumber, Single(Bills(form)).BillNumber);
                Assert.Equal("YY-2", store.Scalar("SELECT CTFCode FROM tbCTFBillDetail WHERE InsideID = 0"));

                ClickBill(form, 0);
                // The memo is focused before its text changes, as when a user types in it.
                Ui.Get<MemoEdit>(form, "reRemark").Focus();
                Ui.Get<MemoEdit>(form, "reRemark").Text = "再次";
                Assert.Contains("保存成功！", Ui.Messages(save.PerformClick).First());
                Assert.Equal("再次", store.Scalar("SELECT Remark FROM tbCTFBill"));

                ClickBill(form, 0);
                // With CURRENTYM removed, opening the bill must raise exactly one message, and the
                // following save must still update card 0.
                store.Exec("DELETE FROM tbSystemParameter WHERE SystemParameterCode = 'CURRENTYM'");
                Assert.Single(Ui.Messages(() => ClickBill(form, 0)));
                Ui.ClickCell(Ui.Get<GridControl>(form, "gcDetail2"), Ui.Get<GridColumn>(form, "colCTFCode"), 0).Text = "YY-3";
                Ui.Get<DevExpress.XtraGrid.Views.Layout.LayoutView>(form, "gvDetail").CloseEditor();
                Assert.Contains("保存成功！", Ui.Messages(save.PerformClick).First());
                Assert.Equal("YY-3", store.Scalar("SELECT CTFCode FROM tbCTFBillDetail WHERE InsideID = 0"));
            }
        }

        /// <summary>
        /// The bill already covers 01, so the supplier view offers only 02. With SUPINPUTCTFRULE
        /// unchanged the save is refused with 有必备未做！; at '0' it saves a second bill.
        /// </summary>
        [Fact]
        public void SaveRefusesASupplierBillLeavingARequiredTypeUndoneUnlessTheRuleIsZero()
        {
            using (TestStore store = new TestStore().Seed())
            {
                AddBill(store, "2024010001", "S001", "", false, "01");
                using (FrmCTFBill form = Open())
                {
                    Ui.Get<BarButtonItem>(form, "bbisupp").PerformClick();
                    Assert.Equal("02", Single(Cards(form)).CTFTypeCode);
                    Assert.Contains("有必备未做！", Ui.Messages(Ui.Get<BarButtonItem>(form, "bbiSave").PerformClick).Single());

                    store.Exec("UPDATE tbSystemParameter SET SystemParameterValue = '0' WHERE SystemParameterCode = 'SUPINPUTCTFRULE'");
                    // The view is reopened after the parameter change so the new rule value is
                    // used.
                    Ui.Get<BarButtonItem>(form, "bbisupp").PerformClick();
                    Assert.Contains("保存成功！", Ui.Messages(Ui.Get<BarButtonItem>(form, "bbiSave").PerformClick).First());
                    Assert.Equal(2, Bills(form).Length);
                }
            }
        }

        [Fact]
        public void LoadAddsACardPerCertificateTypeTheDialogReturnsAndExitAddsNone()
        {
            using (TestStore store = new TestStore().Seed())
            {
                store.Exec("INSERT INTO tbCTFType (CTFTypeCode,CTFTypeName,Type,Quality,IsNeedAudit) VALUES ('05','卫生许可证',1,1,1)");
                // The 05 certificate ends in 400 days, so the view does not add it on its own;
                // only the load dialog brings it in.
                store.AddCertificate("S001", "", 0, "05", "WS-OLD", 400);
                using (FrmCTFBill form = Open())
                {
                    Ui.Get<BarButtonItem>(form, "bbisupp").PerformClick();
                    BarButtonItem load = Ui.Get<BarButtonItem>(form, "bbiIn");
                    // Closing the dialog with barEixt must leave the cards unchanged.
                    Ui.Modal(load.PerformClick, dialog => Ui.Get<BarButtonItem>(dialog, "barEixt").PerformClick());
                    Assert.Equal(new[] { "01", "02" }, Cards(form).Select(c => c.CTFTypeCode));

                    Ui.Modal(load.PerformClick, dialog =>
                    {
                        // With ceNormon checked, barEdit appends a card for the returned type
                        // after the existing ones, carrying the stored code.
                        Ui.Get<CheckEdit>(dialog, "ceNormon").Checked = true;
                        Ui.Get<BarButtonItem>(dialog, "barEdit").PerformClick();
                    });
                    Assert.Equal(new[] { "01", "02", "05" }, Cards(form).Select(c => c.CTFTypeCode));
                    Assert.Equal("WS-OLD", Cards(form)[2].CTFCode);

                    store.AddCertificate("S001", "G001", 1, "04", "JY-OLD", 400);
                    Ui.Get<BarButtonItem>(form, "bbiGoods").PerformClick();
                    Ui.Modal(load.PerformClick, dialog =>
                    {
                        // In the goods view, goods mode 0 plus a G001 lookup loads G001's stored
                        // certificate, with the goods number and barcode filled.
                        Ui.Get<ComboBoxEdit>(dialog, "cbeGoodsMode").SelectedIndex = 0;
                        Ui.Lookup(Ui.Get<PopupContainerEdit>(dialog, "txtGoodsCode"), "G001");
                        Ui.Get<CheckEdit>(dialog, "ceNormon").Checked = true;
                        Ui.Get<BarButtonItem>(dialog, "barEdit").PerformClick();
                    });
                    CTFBillDetailInfo card = Cards(form).Single(c => c.CTFCode == "JY-OLD");
                    Assert.Equal(new[] { "G001", "N001", "6901234567890" }, new[] { card.GoodsCode, card.GoodsNo, card.BaseBarCode });
                }
            }
        }

        /// <summary>
        /// Every test opens the screen through Program.CreateForm with the name FrmCTFBill. The
        /// cast throws if any other type comes back.
        /// </summary>
        private static FrmCTFBill Open()
        {
            return Ui.Show((FrmCTFBill)Program.CreateForm("FrmCTFBill"));
        }

        /// <summary>Stores a bill of the supplier with one card per type (code CODE-type, ending in a year).</summary>
        private static void AddBill(TestStore store, string number, string supplier, string goods, bool isGood, params string[] types)
        {
            // BillYM is the number's first six characters, so 2024010001 gives 202401. BillType is
            // 1 when goods is empty and 0 otherwise. The build date is Day(-1).
            store.Exec("INSERT INTO tbCTFBill (BillNumber,BillYM,BillType,IsGood,EnterpriseNature,SupplierCode,BuildDate,BuildDeptCode) VALUES (@n,@ym,@t,@g,1,@s,@d,'01')",
                "@n", number, "@ym", number.Substring(0, 6), "@t", goods == "" ? 1 : 0, "@g", isGood ? 1 : 0, "@s", supplier, "@d", TestStore.Day(-1));
            for (int i = 0; i < types.Length; i++)
            {
                // InsideID is the type's index in the array. Because the row is selected from
                // tbCTFType, a type code missing there inserts nothing.
                store.Exec("INSERT INTO tbCTFBillDetail (BillNumber,InsideID,SupplierCode,IsGood,GoodsCode,CTFTypeCode,CTFTypeName,CTFCode,CTFEndDate) SELECT @n,@i,@s,@g,@goods,CTFTypeCode,CTFTypeName,'CODE-'||CTFTypeCode,@e FROM tbCTFType WHERE CTFTypeCode=@t",
                    "@n", number, "@i", i, "@s", supplier, "@g", isGood ? 1 : 0, "@goods", goods, "@e", TestStore.Day(365), "@t", types[i]);
            }
        }

        /// <summary>A click on the focused card's 图片 link: the picture window for that card.</summary>
        private static FrmCTFPic OpenPictures(FrmCTFBill form)
        {
            // The handler is raised with a null sender. Single() then requires exactly one open
            // FrmCTFPic, so every earlier picture window must be closed first.
            Ui.Call(form, "repositoryItemHyperLinkEdit1_Click", null, EventArgs.Empty);
            return Application.OpenForms.OfType<FrmCTFPic>().Single();
        }

        private static CTFBillDetailInfo[] Cards(FrmCTFBill form)
        {
            // The array is a snapshot; tests read it again after each action instead of keeping
            // it.
            return Ui.Get<BindingSource>(form, "bsCTFBillDetail").Cast<CTFBillDetailInfo>().ToArray();
        }

        private static CTFBillInfo[] Bills(FrmCTFBill form)
        {
            // The array is a snapshot of bsCTFBill taken at call time.
            return Ui.Get<BindingSource>(form, "bsCTFBill").Cast<CTFBillInfo>().ToArray();
        }

        private static T Single<T>(T[] items)
        {
            // Fails unless the array holds exactly one item, and returns that item.
            return Assert.Single(items);
        }

        /// <summary>A left click on a row of the bill list (选择基本单据).</summary>
        private static void ClickBill(FrmCTFBill form, int row)
        {
            // The point is taken from the given row of gcBill and passed to gvBill_MouseDown as a
            // single left click.
            Point point = Ui.RowPoint(Ui.Get<GridControl>(form, "gcBill"), row);
            Ui.Call(form, "gvBill_MouseDown", Ui.Get<GridView>(form, "gvBill"), new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
        }
    }
}
