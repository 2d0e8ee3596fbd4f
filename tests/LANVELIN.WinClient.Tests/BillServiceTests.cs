/*
 * Checks the bill manager and its lookups end to end. Each test opens a seeded TestStore in a
 * using block and drives the services that ObjectFactory resolves. It then asserts on what they
 * return, on rows read back through store.Scalar and on files in the store's pictures folder. The
 * private helpers at the end build cards and pictures and save bills the way the form does, and
 * Map adds the same type mappings to any test that asks which types are required. The tests share
 * no state beyond the store each one opens.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using Galvilix.Common.OptReturn;
using Galvilix.Model.Common;
using Galvilix.Model.QSM;
using LANVELIN.IService;
using Xunit;

namespace LANVELIN.WinClient.Tests
{
    /// <summary>The rules of the bill services: numbers, saving, deleting, counts, required types, lookups.</summary>
    public class BillServiceTests
    {
        /// <summary>
        /// Resolved through ObjectFactory on every access instead of being held in a field, so each
        /// use goes to whatever instance the container gives at that moment.
        /// </summary>
        private static ICTFBillLANVELINManager Bills
        {
            get { return ObjectFactory.GetInstance<ICTFBillLANVELINManager>(); }
        }

        /// <summary>
        /// Opening a bill only proposes a number: two bills opened before any save both get the
        /// month plus 0001, and the counter moves only when a bill is saved.
        /// </summary>
        [Fact]
        public void BillNumbersBeginWithTheMonthAndAreTakenOnlyBySaving()
        {
            using (new TestStore().Seed())
            {
                string month = DateTime.Today.ToString("yyyyMM");
                CTFBillInfo first = Bills.NewCTFBill("操作员", "0001");
                CTFBillInfo second = Bills.NewCTFBill("操作员", "0001");
                Assert.Equal(month + "0001", first.BillNumber);
                Assert.Equal(first.BillNumber, second.BillNumber);
                // A new bill takes the supplier S001 from the seeded data, the operator name and
                // code it was given, and today's date as yyyyMMdd.
                Assert.Equal(new[] { "S001", "操作员", "0001", DateTime.Today.ToString("yyyyMMdd") },
                    new[] { first.SupplierCode, first.BuildManName, first.BuildManCode, first.BuildDate });

                Save(first, Card("", "01"));
                // After the first save the next proposal is 0002, even for a bill opened with an
                // empty operator name and code.
                Assert.Equal(month + "0002", Bills.NewCTFBill("", "").BillNumber);
                // second still carries the 0001 that first took, so saving it gives it the free
                // 0002 instead of overwriting first; the reload shows its type 02 card stored
                // under that number, and the next proposal moves on to 0003.
                Save(second, Card("", "02"));
                Assert.Equal(month + "0002", second.BillNumber);
                Assert.Equal("02", ((CTFBillDetailInfo)Bills.LoadBill(second).Detail[0]).CTFTypeCode);
                Assert.Equal(month + "0003", Bills.NewCTFBill("", "").BillNumber);
            }
        }

        /// <summary>
        /// Covers the whole save path: header, cards in order, sub-details and picture files. A
        /// second save of the reloaded bill must then delete what the form dropped and keep what it
        /// kept.
        /// </summary>
        [Fact]
        public void SaveWritesTheBillAndASecondSaveReplacesItsCardsAndPictures()
        {
            using (TestStore store = new TestStore().Seed())
            {
                CTFBillInfo bill = Bills.NewCTFBill("操作员", "0001");
                bill.BuildDeptCode = "01";
                bill.Remark = "备注";
                CTFBillDetailInfo licence = Card("", "01", Picture(1, "/tmp/licence.png"), Picture(2, "/tmp/back.png"));
                licence.CTFCode = "L-1";
                licence.CTFEndDate = "20991231";
                licence.SJdetail.Add(new CTFBillSubDetailInfo { InfoID = 1, InfoData = "500万", SubJionSequence = 1 });
                // Save returns the byte tables it passed: card 0's pictures 1 and 2 get {0,1} and
                // {0,2}, and card 1 has an empty table.
                Hashtable bytes = Save(bill, licence, Card("", "02"));

                CTFBillInfo loaded = Bills.LoadBill(new CTFBillInfo { BillNumber = bill.BillNumber });
                Assert.Equal(new object[] { "备注", "S001", "01", false }, new object[] { loaded.Remark, loaded.SupplierCode, loaded.BuildDeptCode, loaded.IsNewBill });
                Assert.Equal(new[] { "01", "02" }, loaded.Detail.Cast<CTFBillDetailInfo>().Select(d => d.CTFTypeCode));
                CTFBillDetailInfo card = (CTFBillDetailInfo)loaded.Detail[0];
                Assert.Equal(new[] { "L-1", "20991231", bill.BillNumber }, new[] { card.CTFCode, card.CTFEndDate, card.BillNumber });
                // The sub-detail's name comes back filled in from its InfoID, 1 giving 注册资本,
                // although the card only set the ID and the value.
                Assert.Equal("注册资本=500万", string.Join(";", card.SJdetail.Cast<CTFBillSubDetailInfo>().Select(s => s.InfoName + "=" + s.InfoData)));
                CTFBillPicDetailInfo[] pictures = card.PicDetail.Cast<CTFBillPicDetailInfo>().ToArray();
                // Stored paths are relative file names that keep the .png extension of the /tmp
                // source paths, and IsNewPic reads true on load.
                Assert.True(pictures.All(p => p.IsNewPic && !Path.IsPathRooted(p.PicPath) && p.PicPath.EndsWith(".png")));
                // The second picture's file holds exactly the bytes handed over for card 0,
                // sequence 2.
                Assert.Equal((byte[])((Hashtable)bytes[0])[2], File.ReadAllBytes(Path.Combine(store.Directory, "pictures", pictures[1].PicPath)));
                // PicMintable returns the bill's picture bytes keyed first by card position and
                // then by sequence, so [0][1] is {0,1} again.
                Assert.Equal((byte[])((Hashtable)bytes[0])[1], (byte[])((Hashtable)Bills.PicMintable(loaded)[0])[1]);

                // The form opens the bill (pictures decoded, IsNewPic false), drops the second card and
                // the first picture, and adds a picture.
                card.PicDetail.RemoveAt(0);
                pictures[1].IsNewPic = false;
                card.PicDetail.Add(Picture(3, "/tmp/new.jpg"));
                loaded.Detail.RemoveAt(1);
                loaded.Remark = "改";
                // Only the picture still marked new, sequence 3, gets bytes from Save, {0,3}; the
                // kept picture at sequence 2 goes in with no bytes and must keep its existing
                // file.
                Save(loaded, card);

                CTFBillInfo again = Bills.LoadBill(bill);
                Assert.Equal("改", again.Remark);
                Assert.Single(again.Detail);
                string[] paths = ((CTFBillDetailInfo)again.Detail[0]).PicDetail.Cast<CTFBillPicDetailInfo>().Select(p => p.PicPath).ToArray();
                Assert.Equal(pictures[1].PicPath, paths[0]);
                // The new picture is stored under a fresh name that takes the .jpg extension of
                // its source and holds the {0,3} from Save.
                Assert.Equal(new byte[] { 0, 3 }, File.ReadAllBytes(Path.Combine(store.Directory, "pictures", paths[1])));
                Assert.EndsWith(".jpg", paths[1]);
                // The dropped picture's file is deleted, so the folder ends with just the kept
                // file and the new one.
                Assert.False(File.Exists(Path.Combine(store.Directory, "pictures", pictures[0].PicPath)));
                Assert.Equal(2, Directory.GetFiles(Path.Combine(store.Directory, "pictures")).Length);
                // The licence's one value was written again by the second save but not duplicated.
                Assert.Equal(1L, store.Scalar("SELECT count(*) FROM tbCTFBillSubDetail"));
            }
        }

        /// <summary>
        /// PicMinDetail keys the bytes by PicSequence: a picture still marked new is read from the
        /// path it carries, and one marked as stored is read from the pictures folder under its
        /// relative name.
        /// </summary>
        [Fact]
        public void PicMinDetailReadsNewPicturesFromTheirFileAndStoredOnesFromThePictureFolder()
        {
            using (TestStore store = new TestStore().Seed())
            {
                store.AddPicture("stored.png", System.Drawing.Color.Red);
                string local = Path.Combine(store.Directory, "local.png");
                File.WriteAllBytes(local, new byte[] { 1, 2, 3 });
                CTFBillDetailInfo card = Card("", "01", Picture(1, local), Picture(2, "stored.png"));
                ((CTFBillPicDetailInfo)card.PicDetail[1]).IsNewPic = false;

                Hashtable table = Bills.PicMinDetail(card);
                Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])table[1]);
                Assert.Equal(File.ReadAllBytes(Path.Combine(store.Directory, "pictures", "stored.png")), (byte[])table[2]);
            }
        }

        /// <summary>
        /// Deleting a bill clears its rows from all four bill tables and removes the picture files
        /// it alone used. certificate.png is also the picture of a stored certificate in tbCTFPic,
        /// so it must survive, while the file the save wrote for new.png must go.
        /// </summary>
        [Fact]
        public void DeleteRemovesTheBillItsCardsValuesPicturesAndTheirUnusedFiles()
        {
            using (TestStore store = new TestStore().Seed())
            {
                store.AddPicture("certificate.png", System.Drawing.Color.Blue);
                int id = store.AddCertificate("S001", "", 0, "01", "L-1", 400);
                store.Exec("INSERT INTO tbCTFPic (CTFID, PicSequence, PicPath) VALUES (@id, 1, 'certificate.png')", "@id", id);
                // Picture 1 is marked as stored, so Save writes no file for it and the card points
                // at certificate.png; picture 2 is new and gets a file of its own.
                CTFBillDetailInfo licence = Card("", "01", Picture(1, "certificate.png"), Picture(2, "/tmp/new.png"));
                ((CTFBillPicDetailInfo)licence.PicDetail[0]).IsNewPic = false;
                licence.SJdetail.Add(new CTFBillSubDetailInfo { InfoID = 1, InfoData = "1" });
                CTFBillInfo bill = Bills.NewCTFBill("", "");
                Save(bill, licence);
                // A second bill is saved so that the test can show the delete leaves other bills
                // alone.
                CTFBillInfo other = Bills.NewCTFBill("", "");
                Save(other, Card("", "02"));

                // The delete needs only the bill number, not a loaded bill.
                Assert.Equal((int)ExecuteResult.Success, Bills.DeleteCTFBill(new CTFBillInfo { BillNumber = bill.BillNumber }).ReturnCode);
                foreach (string table in new[] { "tbCTFBill", "tbCTFBillDetail", "tbCTFBillSubDetail", "tbCTFBillPic" })
                {
                    Assert.Equal(0L, store.Scalar("SELECT count(*) FROM " + table + " WHERE BillNumber = @b", "@b", bill.BillNumber));
                }
                // LoadBill gives null once the number no longer exists.
                Assert.Null(Bills.LoadBill(bill));
                Assert.NotNull(Bills.LoadBill(other));
                Assert.Equal(new[] { "certificate.png" }, Directory.GetFiles(Path.Combine(store.Directory, "pictures")).Select(Path.GetFileName));
            }
        }

        /// <summary>
        /// LoadBills, given a date, two zeros and a node code, returns only bills of that
        /// BuildDeptCode built up to the date. The node 02 bill is left out, and TestStore.Day(-1)
        /// lies before today's build date, so that list is empty.
        /// </summary>
        [Fact]
        public void BillsListedAreTheNodesUpToTheDate()
        {
            using (new TestStore().Seed())
            {
                CTFBillInfo bill = Bills.NewCTFBill("操作员", "0001");
                bill.BuildDeptCode = "01";
                Save(bill, Card("", "01"));
                CTFBillInfo elsewhere = Bills.NewCTFBill("操作员", "0001");
                elsewhere.BuildDeptCode = "02";
                Save(elsewhere, Card("", "01"));

                string today = DateTime.Today.ToString("yyyyMMdd");
                Assert.Equal(new[] { bill.BillNumber }, Bills.LoadBills(today, 0, 0, "01").Cast<CTFBillInfo>().Select(b => b.BillNumber));
                Assert.Empty(Bills.LoadBills(TestStore.Day(-1), 0, 0, "01"));
            }
        }

        /// <summary>
        /// With the mappings from Map and the seeded supplier types, each call reads a different
        /// source. The first number 1 gives the supplier's types 01 and 02. With zeros, goods G001
        /// of C01 gets 03 from the goods row required of C01, and G003 in C02 gets nothing, because
        /// the only goods mapping belongs to C01. With the second number 1, category C02 gets 04,
        /// which is required of all categories.
        /// </summary>
        [Fact]
        public void RequiredTypesComeFromTheSupplierTypesAndTheMappingsOfTheCategory()
        {
            using (TestStore store = new TestStore().Seed())
            {
                Map(store);
                Assert.Equal(new[] { "01", "02" }, Types(Bills.LoadCTFTypeMaps(1, 0, "", "", "S001", "")));
                Assert.Equal(new[] { "03" }, Types(Bills.LoadCTFTypeMaps(0, 0, "C01", "G001", "S001", "")));
                Assert.Empty(Types(Bills.LoadCTFTypeMaps(0, 0, "C02", "G003", "S001", "")));
                Assert.Equal(new[] { "04" }, Types(Bills.LoadCTFTypeMaps(0, 1, "C02", "C02", "S001", "")));
                Assert.Equal("C01", ((CTFBillDetailInfo)Bills.LoadCTFCategoryCode("G002")[0]).CategoryCode);

                // For 02 as a supplier type (first number 1), the call reads Quality 0 and
                // IsNeedAudit 0. 03 with 0,1 matches the goods row for C01 (Quality 0, IsNeedAudit
                // 1), and 03 with 0,0 matches the all-category row (Quality 1). A type with no row
                // of the asked kind gives null: 04 for goods, or 03 as a supplier type.
                CTFTypeMappingInfo tax = Bills.LoadCTFTypeMappingInfo("02", 1, 1);
                Assert.Equal(new[] { 0, 0 }, new[] { tax.Quality, tax.IsNeedAudit });
                CTFTypeMappingInfo licence = Bills.LoadCTFTypeMappingInfo("03", 0, 1);
                Assert.Equal(new[] { 0, 1 }, new[] { licence.Quality, licence.IsNeedAudit });
                Assert.Equal(1, Bills.LoadCTFTypeMappingInfo("03", 0, 0).Quality);
                Assert.Null(Bills.LoadCTFTypeMappingInfo("04", 0, 1));
                Assert.Null(Bills.LoadCTFTypeMappingInfo("03", 1, 1));
            }
        }

        /// <summary>
        /// LoadCTFCount gives, per level, how many required types lack both a stored certificate
        /// and a card on an open bill. All three start at 2. A stored supplier 01 certificate, a
        /// stored G001 03 certificate and an open category bill carrying C01 04 each lower one
        /// count, and the S002 certificate lowers none. An open goods bill for G002 03 then brings
        /// goods to 0.
        /// </summary>
        [Fact]
        public void CountsAreTheRequiredTypesNeitherOnAnOpenBillNorStored()
        {
            using (TestStore store = new TestStore().Seed())
            {
                Map(store);
                Assert.Equal("供应商2 品类2 商品2", Counts());

                store.AddCertificate("S001", "", 0, "01", "L-1", 400);
                store.AddCertificate("S001", "G001", 1, "03", "P-1", 400);
                store.AddCertificate("S002", "G002", 1, "03", "P-2", 400);
                CTFBillInfo category = Bills.NewCTFBill("", "");
                Save(category, Card("C01", "04"));
                Assert.Equal("供应商1 品类1 商品1", Counts());

                CTFBillInfo goods = Bills.NewCTFBill("", "");
                goods.IsGood = true;
                Save(goods, Card("G002", "03"));
                Assert.Equal("供应商1 品类1 商品0", Counts());
                Assert.Single(Bills.FindCTFBillbyDetails("S001", "03", "G002"));

                // AuditeSign 2 on the card takes the bill out of the open ones: the goods count
                // goes back to 1 and FindCTFBillbyDetails no longer finds it.
                store.Exec("UPDATE tbCTFBillDetail SET AuditeSign = 2 WHERE BillNumber = @b", "@b", goods.BillNumber);
                Assert.Equal("供应商1 品类1 商品1", Counts());
                Assert.Empty(Bills.FindCTFBillbyDetails("S001", "03", "G002"));
            }
        }

        /// <summary>
        /// Report 5001, filtered with SupplierQSM or GoodsQSM, keeps only stored certificates of
        /// required types that no open bill covers. For S001, 02 is on an open bill and 05 has
        /// Quality 1, which leaves 01. For G001, 04 is mapped to categories, not goods, which
        /// leaves 03. For G002, its 03 is on an open goods bill, which leaves nothing.
        /// </summary>
        [Fact]
        public void RequiredNotDoneKeepsThe5001CertificatesOfRequiredTypesOnNoOpenBill()
        {
            using (TestStore store = new TestStore().Seed())
            {
                Map(store);
                store.Exec("INSERT INTO tbCTFType (CTFTypeCode, CTFTypeName, Type, Quality) VALUES ('05', '卫生许可证', 1, 1)");
                foreach (string type in new[] { "01", "02", "05" })
                {
                    store.AddCertificate("S001", "", 0, type, "S-" + type, -1);
                }
                store.AddCertificate("S001", "G001", 1, "03", "G-03", -1);
                store.AddCertificate("S001", "G001", 1, "04", "G-04", -1);
                store.AddCertificate("S001", "G002", 1, "03", "G2-03", -1);
                Save(Bills.NewCTFBill("", ""), Card("", "02"));
                CTFBillInfo goods = Bills.NewCTFBill("", "");
                goods.IsGood = true;
                Save(goods, Card("G002", "03"));

                Assert.Equal(new[] { "01" }, Query5001("", Bills.SupplierQSM("S001")));
                Assert.Equal(new[] { "03" }, Query5001("G001", Bills.GoodsQSM("G001", "S001")));
                Assert.Empty(Query5001("G002", Bills.GoodsQSM("G002", "S001")));
            }
        }

        [Fact]
        public void LookupsMatchTheTypedTextWithinTheSupplierAndTheCategory()
        {
            using (TestStore store = new TestStore().Seed())
            {
                Map(store);
                // With no supplier or category condition, the code text 0 lists 01 and 02 with
                // their names and QualityName; 03 and 04 also start with 0 but are not listed.
                DataTable types = Lookup(AssociateModeEnum.Code, "0");
                Assert.Equal(new[] { "01 营业执照 必备", "02 税务登记证 必备" }, types.Rows.Cast<DataRow>().Select(r => r["Code"] + " " + r["Name"] + " " + r["QualityName"]));
                Assert.Equal(new[] { "02" }, Codes(Lookup(AssociateModeEnum.Name, "税务")));
                // These modes read a category or goods code from the condition key GoodsCode. For
                // category C01 both mapped types are offered, and the typed text 检验 narrows them
                // by name to 04.
                Assert.Equal(new[] { "03", "04" }, Codes(Lookup(AssociateModeEnum.QSM_CTF_TYPE_C_BY_GOODS, "", "GoodsCode", "C01")));
                Assert.Equal(new[] { "04" }, Codes(Lookup(AssociateModeEnum.QSM_CTF_TYPE_C_BY_GOODS, "检验", "GoodsCode", "C01")));
                // For goods G001 the text 0 gives only 03, the one type mapped to goods of its
                // category.
                Assert.Equal(new[] { "03" }, Codes(Lookup(AssociateModeEnum.QSM_CTF_TYPE_C_N, "0", "GoodsCode", "G001")));
                Assert.Empty(Codes(Lookup(AssociateModeEnum.QSM_CTF_TYPE_NAME, "许可", "GoodsCode", "G003")));

                // Category lookups take the supplier from the SupplierCode condition: C matches
                // C02 for S002, and the name text 乳 matches C01 for S001.
                Assert.Equal(new[] { "C02" }, Codes(Lookup(AssociateModeEnum.简码配置索证物品选择, "C", "SupplierCode", "S002")));
                Assert.Equal(new[] { "C01" }, Codes(Lookup(AssociateModeEnum.简码配置索证物品选择名称, "乳", "SupplierCode", "S001")));
                // The goods lookup returns these six columns, and G003 is the only S002 goods code
                // matching G00.
                DataTable goods = Lookup(AssociateModeEnum.简码配置物品选择, "G00", "SupplierCode", "S002");
                Assert.Equal(new[] { "Code", "Name", "No", "BarCode", "CategoryCode", "CategoryName" }, goods.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal("G003 可乐 N003 6909876543210 C02 饮料", string.Join(" ", goods.Rows.Cast<DataRow>().Single().ItemArray));
                Assert.Equal(new[] { "G001", "G002" }, Codes(Lookup(AssociateModeEnum.简码配置物品名称选择, "奶", "SupplierCode", "S001")));
                Assert.Equal(new[] { "G002" }, Codes(Lookup(AssociateModeEnum.CTFGoodsNo, "N002", "SupplierCode", "S001")));
                // Barcode text 690123 matches G001 and G002 under S001 and nothing under S002,
                // whose G003 has barcode 6909876543210.
                Assert.Equal(new[] { "G001", "G002" }, Codes(Lookup(AssociateModeEnum.CTFGoodsBar, "690123", "SupplierCode", "S001")));
                Assert.Empty(Codes(Lookup(AssociateModeEnum.简码配置条码选择, "690123", "SupplierCode", "S002")));
                // CTFGoodsName takes its text from the 关键字 condition instead of the typed text,
                // which is empty here; 可 finds G003.
                Assert.Equal(new[] { "G003" }, Codes(Lookup(AssociateModeEnum.CTFGoodsName, "", "关键字", "可")));
            }
        }

        /// <summary>
        /// Mappings: 03 生产许可证 required of goods of C01 and optional for all categories, 04 检验报告
        /// required of all categories.
        /// </summary>
        private static void Map(TestStore store)
        {
            store.Exec("INSERT INTO tbCTFTypeMapping (CTFTypeCode, IsGoods, CategoryCode, Quality, IsNeedAudit)"
                + " VALUES ('03', 1, 'C01', 0, 1), ('03', 0, '', 1, 1), ('04', 0, '', 0, 0)");
        }

        /// <summary>
        /// Every card belongs to supplier S001. goodsCode carries a goods code, a category code
        /// (C01 in the counts test) or is empty for a supplier-level card.
        /// </summary>
        private static CTFBillDetailInfo Card(string goodsCode, string type, params CTFBillPicDetailInfo[] pictures)
        {
            CTFBillDetailInfo card = new CTFBillDetailInfo { GoodsCode = goodsCode, CTFTypeCode = type, SupplierCode = "S001" };
            foreach (CTFBillPicDetailInfo picture in pictures)
            {
                card.PicDetail.Add(picture);
            }
            return card;
        }

        private static CTFBillPicDetailInfo Picture(int sequence, string path)
        {
            return new CTFBillPicDetailInfo { PicSequence = sequence, PicPath = path, PicRemark = "图" + sequence };
        }

        /// <summary>Saves the bill with these cards as the form does: InsideID the position, the bytes of new pictures in newPicBytes.</summary>
        private static Hashtable Save(CTFBillInfo bill, params CTFBillDetailInfo[] cards)
        {
            // Clearing Detail first makes the given cards the bill's whole card list. Each new
            // picture's bytes are {card position, sequence}, so card 0 sequence 3 gives {0,3}, and
            // a test can tell which bytes ended up in which file. Pictures not marked new get no
            // entry.
            Hashtable newPicBytes = new Hashtable();
            bill.Detail.Clear();
            for (int i = 0; i < cards.Length; i++)
            {
                cards[i].InsideID = i;
                bill.Detail.Add(cards[i]);
                Hashtable pictures = new Hashtable();
                foreach (CTFBillPicDetailInfo picture in cards[i].PicDetail.Cast<CTFBillPicDetailInfo>().Where(p => p.IsNewPic))
                {
                    pictures[picture.PicSequence] = new byte[] { (byte)i, (byte)picture.PicSequence };
                }
                newPicBytes[i] = pictures;
            }
            Assert.Equal((int)ExecuteResult.Success, Bills.SaveCTFBill(bill, newPicBytes).ReturnCode);
            // Marks the bill as saved, matching what LoadBill returns (IsNewBill false).
            bill.IsNewBill = false;
            return newPicBytes;
        }

        /// <summary>The types 5001 returns for the supplier S001's certificates of the goods code, as FrmLoadCTFGoodsSet asks.</summary>
        private static string[] Query5001(string goodsCode, string fragment)
        {
            // The where clause holds the goods code and supplier S001, followed by the fragment
            // that SupplierQSM or GoodsQSM returns; the types are sorted so the assertions do not
            // depend on row order.
            IDepartmentLANVELINManager manager = ObjectFactory.GetInstance<IDepartmentLANVELINManager>();
            string where = "and ( c.GoodsCode='" + goodsCode + "' and c.SupplierCode='S001')and (1=1)" + fragment;
            DataTable table = manager.ExecuteDetailQSMQuery(new Galvilix.Model.MDM.NodeInfo(), where, manager.LoadDetailQuery("QSM", "5001"), false).Tables[0];
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["CTFTypeCode"])).OrderBy(c => c).ToArray();
        }

        private static string Counts()
        {
            // Each count row becomes its name followed by its count, such as 供应商2, and the rows
            // are joined with spaces.
            return string.Join(" ", Bills.LoadCTFCount("S001").Cast<CTFBillInfo>().Select(c => c.CtfName + c.CtfCount));
        }

        private static string[] Types(IList details)
        {
            return details.Cast<CTFBillDetailInfo>().Select(d => d.CTFTypeCode).ToArray();
        }

        private static DataTable Lookup(AssociateModeEnum mode, string text, string key = null, string value = null)
        {
            // 关键字 is always present and empty, unless the key passed is 关键字 itself, as in the
            // CTFGoodsName case.
            Hashtable conditions = new Hashtable { ["关键字"] = "" };
            if (key != null)
            {
                conditions[key] = value;
            }
            return ObjectFactory.GetInstance<IAssociateLANVELINManager>().Associate(mode, text, conditions);
        }

        private static string[] Codes(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => (string)r["Code"]).ToArray();
        }
    }
}
