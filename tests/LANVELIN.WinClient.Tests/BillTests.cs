using System;
using System.Collections;
using System.Drawing;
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
        [Fact]
        public void StartOpensTheCategoryViewWithABlankCardTheSuppliersBillsAndTheCounts()
        {
            using (TestStore store = new TestStore().Seed())
            {
                AddBill(store, "2024010001", "S001", "", false, "01");
                AddBill(store, "2024010002", "S002", "", false, "01");
                using (FrmCTFBill form = Open())
                {
                    Assert.True(Ui.Get<BarButtonItem>(form, "bbiCategory").Down);
                    Assert.True(Ui.Get<GridControl>(form, "gcDetail3").Visible);
                    Assert.Equal("", Single(Cards(form)).CTFTypeCode);
                    Assert.Equal(new[] { "2024010001" }, Bills(form).Select(b => b.BillNumber));
                    Assert.Equal(1, Ui.Get<BindingSource>(form, "bsctf").Cast<CTFBillInfo>().Single(c => c.CtfName == "供应商").CtfCount);
                    Assert.True(Ui.Get<BarButtonItem>(form, "bbiSave").Enabled);
                }
            }
        }

        [Fact]
        public void ASupplierWithoutGoodsCannotAddSaveOrDelete()
        {
            using (TestStore store = new TestStore().Seed())
            {
                store.Exec("DELETE FROM tbSupplierGoods WHERE SupplierCode = 'S001'");
                using (FrmCTFBill form = Open())
                {
                    Assert.All(new[] { "bbiAdd", "bbiSave", "bbidelete", "bbiAddRow", "bbiDeleteRow" },
                        name => Assert.False(Ui.Get<BarButtonItem>(form, name).Enabled));
                }
            }
        }

        [Fact]
        public void ClickingABillOpensItsCardsInTheViewItsFirstLineImplies()
        {
            using (TestStore store = new TestStore().Seed())
            {
                store.AddPicture("p1.png", Color.Red);
                AddBill(store, "2024010001", "S001", "G001", true, "04");
                store.Exec("INSERT INTO tbCTFBillPic VALUES ('2024010001',0,1,'p1.png','正面')");
                AddBill(store, "2024010002", "S001", "", false, "01", "02");
                using (FrmCTFBill form = Open())
                {
                    ClickBill(form, 0);
                    Assert.True(Ui.Get<BarButtonItem>(form, "bbiGoods").Down);
                    Assert.True(Ui.Get<GridControl>(form, "gcDetail1").Visible);
                    CTFBillDetailInfo card = Single(Cards(form));
                    Assert.Equal(new[] { "G001", "04", "CODE-04" }, new[] { card.GoodsCode, card.CTFTypeCode, card.CTFCode });
                    Assert.NotNull(card.Pic);
                    Assert.Equal("正面", ((CTFBillPicDetailInfo)Ui.Get<BindingSource>(form, "bsCTFBillPicDetail").Current).PicRemark);

                    ClickBill(form, 1);
                    Assert.True(Ui.Get<BarButtonItem>(form, "bbisupp").Down);
                    Assert.True(Ui.Get<GridControl>(form, "gcDetail2").Visible);
                    Assert.Equal(new[] { "01", "02" }, Cards(form).Select(c => c.CTFTypeCode));
                }
            }
        }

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
                    Assert.Contains("确定要删除当前单据吗?", Ui.Modal(delete.PerformClick, box => box.DialogResult = DialogResult.Cancel).Single());
                    Assert.Single(Bills(form));

                    Ui.Messages(delete.PerformClick);
                    Assert.Empty(Bills(form));
                    Assert.Equal(0L, store.Scalar("SELECT count(*) FROM tbCTFBillDetail"));
                    Assert.True(((CTFBillInfo)Ui.Get<BindingSource>(form, "bsCurrentCTFBill").Current).IsNewBill);
                }
            }
        }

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
                    DockManager docks = Ui.Get<DockManager>(form, "dockManager1");
                    foreach (string item in new[] { "bbiCard", "bbidpCTFSub", "bbiRemark", "bbiOptRemark", "bbiHelp" })
                    {
                        BarButtonItem menu = Ui.Get<BarButtonItem>(form, item);
                        menu.PerformClick();
                        Assert.Equal(menu.Caption, docks.ActivePanel.Text);
                        Assert.True(docks.ActivePanel.Visible);
                    }

                    ClickBill(form, 0);
                    BindingSource cards = Ui.Get<BindingSource>(form, "bsCTFBillDetail");
                    Assert.Equal(2, Ui.Get<BindingSource>(form, "bsCTFBillSubJionInfoDetail").Count);
                    Assert.Equal(0, Ui.Get<BindingSource>(form, "bsCTFBillPicDetail").Count);
                    cards.Position = 1;
                    Assert.Equal(0, Ui.Get<BindingSource>(form, "bsCTFBillSubJionInfoDetail").Count);
                    Assert.Equal("副本", ((CTFBillPicDetailInfo)Ui.Get<BindingSource>(form, "bsCTFBillPicDetail").Current).PicRemark);

                    Ui.Get<BarButtonItem>(form, "bbiRemark").PerformClick();
                    Ui.Get<MemoEdit>(form, "reRemark").Text = "补交";
                    Assert.Equal("补交", ((CTFBillInfo)Ui.Get<BindingSource>(form, "bsCurrentCTFBill").Current).Remark);
                }
            }
        }

        [Fact]
        public void ExitClosesTheScreen()
        {
            using (new TestStore().Seed())
            using (FrmCTFBill form = Open())
            {
                Ui.Get<BarButtonItem>(form, "bbiEixt").PerformClick();
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        private static FrmCTFBill Open()
        {
            return Ui.Show((FrmCTFBill)Program.CreateForm("FrmCTFBill"));
        }

        /// <summary>Stores a bill of the supplier with one card per type (code CODE-type, ending in a year).</summary>
        private static void AddBill(TestStore store, string number, string supplier, string goods, bool isGood, params string[] types)
        {
            store.Exec("INSERT INTO tbCTFBill (BillNumber,BillYM,BillType,IsGood,EnterpriseNature,SupplierCode,BuildDate,BuildDeptCode) VALUES (@n,@ym,@t,@g,1,@s,@d,'01')",
                "@n", number, "@ym", number.Substring(0, 6), "@t", goods == "" ? 1 : 0, "@g", isGood ? 1 : 0, "@s", supplier, "@d", TestStore.Day(-1));
            for (int i = 0; i < types.Length; i++)
            {
                store.Exec("INSERT INTO tbCTFBillDetail (BillNumber,InsideID,SupplierCode,IsGood,GoodsCode,CTFTypeCode,CTFTypeName,CTFCode,CTFEndDate) SELECT @n,@i,@s,@g,@goods,CTFTypeCode,CTFTypeName,'CODE-'||CTFTypeCode,@e FROM tbCTFType WHERE CTFTypeCode=@t",
                    "@n", number, "@i", i, "@s", supplier, "@g", isGood ? 1 : 0, "@goods", goods, "@e", TestStore.Day(365), "@t", types[i]);
            }
        }

        private static CTFBillDetailInfo[] Cards(FrmCTFBill form)
        {
            return Ui.Get<BindingSource>(form, "bsCTFBillDetail").Cast<CTFBillDetailInfo>().ToArray();
        }

        private static CTFBillInfo[] Bills(FrmCTFBill form)
        {
            return Ui.Get<BindingSource>(form, "bsCTFBill").Cast<CTFBillInfo>().ToArray();
        }

        private static T Single<T>(T[] items)
        {
            return Assert.Single(items);
        }

        /// <summary>A left click on a row of the bill list (选择基本单据).</summary>
        private static void ClickBill(FrmCTFBill form, int row)
        {
            Point point = Ui.RowPoint(Ui.Get<GridControl>(form, "gcBill"), row);
            Ui.Call(form, "gvBill_MouseDown", Ui.Get<GridView>(form, "gvBill"), new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
        }
    }
}
