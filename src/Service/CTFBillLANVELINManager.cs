using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using Galvilix.Common.OptReturn;
using Galvilix.Model.QSM;
using LANVELIN.IService;
using LANVELIN.WinClient;
using Mono.Data.Sqlite;

namespace LANVELIN.Service
{
    /// <summary>
    /// The certificate bill service and the stored certificates.
    /// </summary>
    public class CTFBillLANVELINManager : ICTFBillLANVELINManager
    {
        /// <summary>The stored columns of tbCTFBill, named after the CTFBillInfo properties.</summary>
        private static readonly string[] BillColumns =
        {
            "BillNumber", "BillYM", "BillType", "IsGood", "EnterpriseNature", "SupplierCode", "SupplierName", "BuildDate",
            "BuildDeptCode", "BuildDeptName", "BuildManCode", "BuildManName", "Remark", "AuditeComplete"
        };

        /// <summary>The stored columns of tbCTFBillDetail, named after the CTFBillDetailInfo properties.</summary>
        private static readonly string[] DetailColumns =
        {
            "BillNumber", "InsideID", "SupplierCode", "SupplierName", "IsGood", "GoodsCode", "GoodsName", "GoodsNo",
            "BaseBarCode", "CategoryCode", "CategoryName", "CTFTypeCode", "CTFTypeName", "CTFCode", "YAuditDate", "CTFEndDate",
            "CTFGrantDate", "CTFRemark", "Agentmade", "EnterpriseNature", "Quality", "IsNeedAudit", "OptType", "OptTypets",
            "Isdelete", "AuditeSign", "AuditeSignst", "AuditeCompleteSign", "AuditeComplete", "AuditeReasonCode",
            "AuditeReasonName", "AuditeRemark", "LastAuditeDate", "LastAuditeManCode", "LastAuditeManName", "OptReasonCode",
            "OptReasonName", "OptRemark"
        };

        /// <summary>A stored certificate with its supplier and type names.</summary>
        private const string CTFInfoSelect =
            "SELECT c.CTFID, c.SupplierCode, IFNULL(s.SupplierName, '') AS SupplierName, c.GoodsCode, c.CTFTypeCode,"
            + " IFNULL(t.CTFTypeName, '') AS CtfTypeName, c.CTFCode, c.AgentMade, c.YAuditDate, c.CTFGrantDate, c.CTFEndDate,"
            + " c.CTFRemark, c.LastModDate, c.LastModManCode, c.LastModManName, c.QueryTimes"
            + " FROM tbCTFInfo c"
            + " LEFT JOIN tbSupplier s ON s.SupplierCode = c.SupplierCode"
            + " LEFT JOIN tbCTFType t ON t.CTFTypeCode = c.CTFTypeCode";

        /// <summary>
        /// The stored certificate by supplier, goods or category code, type and manufacturer (the
        /// latest when there are several), with SJDetail and PicDetail; null if there is none.
        /// </summary>
        public CTFInfo LoadCTFInfo(string supplierCode, string goodsCode, string ctfTypeCode, string agentmade)
        {
            IList list = LoadCTFInfoList(
                " WHERE c.SupplierCode = @supplier AND c.GoodsCode = @goods AND c.CTFTypeCode = @type AND c.AgentMade = @agentmade"
                + " ORDER BY c.CTFID DESC LIMIT 1",
                "@supplier", supplierCode ?? "", "@goods", goodsCode ?? "", "@type", ctfTypeCode ?? "", "@agentmade", agentmade ?? "");
            return list.Count == 0 ? null : (CTFInfo)list[0];
        }

        /// <summary>
        /// The stored certificates of the supplier, goods or category code, type and manufacturer, the
        /// oldest first; isGood tells goods (true) from category certificates, a supplier certificate
        /// (goods code "") is either.
        /// </summary>
        public IList LoadCTFInfos(string supplierCode, string goodsCode, string ctfTypeCode, string agentmade, bool isGood)
        {
            return LoadCTFInfoList(
                " WHERE c.SupplierCode = @supplier AND c.GoodsCode = @goods AND c.CTFTypeCode = @type AND c.AgentMade = @agentmade"
                + " AND (c.GoodsCode = '' OR c.IsGoods = @isGoods) ORDER BY c.CTFID",
                "@supplier", supplierCode ?? "", "@goods", goodsCode ?? "", "@type", ctfTypeCode ?? "", "@agentmade", agentmade ?? "",
                "@isGoods", isGood ? 1 : 0);
        }

        /// <summary>The latest stored goods certificate of the type for that goods item, of any supplier; null if none.</summary>
        public CTFInfo LoadGoodsCTFInfo(string goodsCode, string ctfTypeCode)
        {
            IList list = LoadCTFInfoList(
                " WHERE c.GoodsCode = @goods AND c.IsGoods = 1 AND c.CTFTypeCode = @type ORDER BY c.CTFID DESC LIMIT 1",
                "@goods", goodsCode ?? "", "@type", ctfTypeCode ?? "");
            return list.Count == 0 ? null : (CTFInfo)list[0];
        }

        public IList Loadagentmade(string supplierCode)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                return DataStore.Query<CTFInfo>(connection,
                    "SELECT DISTINCT AgentMade FROM tbCTFInfo WHERE SupplierCode = @supplier AND AgentMade <> '' ORDER BY AgentMade",
                    "@supplier", supplierCode ?? "");
            }
        }

        /// <summary>The supplier's goods (CTFBillDetailInfo with the goods and its category).</summary>
        public IList FindbyGoodsSupp(string supplierCode)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                return DataStore.Query<CTFBillDetailInfo>(connection,
                    "SELECT sg.SupplierCode, g.GoodsCode, g.GoodsName, g.GoodsNo, g.BaseBarCode, g.CategoryCode,"
                    + " IFNULL(c.CategoryName, '') AS CategoryName"
                    + " FROM tbSupplierGoods sg JOIN tbGoods g ON g.GoodsCode = sg.GoodsCode"
                    + " LEFT JOIN tbCategory c ON c.CategoryCode = g.CategoryCode"
                    + " WHERE sg.SupplierCode = @supplier ORDER BY g.GoodsCode",
                    "@supplier", supplierCode ?? "");
            }
        }

        /// <summary>
        /// The required (必备) types as CTFBillDetailInfo (CTFTypeCode, CTFTypeName, Quality,
        /// IsNeedAudit): isSupplier 1 the supplier types (tbCTFType, Type not 0); otherwise those
        /// mapped to categoryCode or to all categories, for goods (isCategory 0) or for the category
        /// itself (isCategory 1). The supplier and manufacturer do not change the answer.
        /// </summary>
        public IList LoadCTFTypeMaps(int isSupplier, int isCategory, string categoryCode, string goodsCode, string supplierCode, string agentmade)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                if (isSupplier == 1)
                {
                    return DataStore.Query<CTFBillDetailInfo>(connection,
                        "SELECT CTFTypeCode, CTFTypeName, Quality, IsNeedAudit FROM tbCTFType WHERE Type <> 0 AND Quality = 0"
                        + " ORDER BY CTFTypeCode");
                }
                return DataStore.Query<CTFBillDetailInfo>(connection,
                    "SELECT m.CTFTypeCode, IFNULL(t.CTFTypeName, '') AS CTFTypeName, 0 AS Quality, max(m.IsNeedAudit) AS IsNeedAudit"
                    + " FROM tbCTFTypeMapping m LEFT JOIN tbCTFType t ON t.CTFTypeCode = m.CTFTypeCode"
                    + " WHERE m.IsGoods = @isGoods AND m.Quality = 0 AND m.CategoryCode IN (@category, '')"
                    + " GROUP BY m.CTFTypeCode ORDER BY m.CTFTypeCode",
                    "@isGoods", isCategory == 1 ? 0 : 1, "@category", categoryCode ?? "");
            }
        }

        /// <summary>
        /// Quality and IsNeedAudit of the type for suppliers (isSupplier 1: tbCTFType, Type not 0), or
        /// for goods (isGoods 1) or categories (isGoods 0) from its mapping for all categories, else its
        /// first mapping; null if the type does not apply there.
        /// </summary>
        public CTFTypeMappingInfo LoadCTFTypeMappingInfo(string ctfTypeCode, int isSupplier, int isGoods)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                IList list = isSupplier == 1
                    ? DataStore.Query<CTFTypeMappingInfo>(connection,
                        "SELECT Quality, IsNeedAudit FROM tbCTFType WHERE CTFTypeCode = @type AND Type <> 0", "@type", ctfTypeCode ?? "")
                    : DataStore.Query<CTFTypeMappingInfo>(connection,
                        "SELECT Quality, IsNeedAudit FROM tbCTFTypeMapping WHERE CTFTypeCode = @type AND IsGoods = @isGoods"
                        + " ORDER BY CategoryCode, Quality LIMIT 1",
                        "@type", ctfTypeCode ?? "", "@isGoods", isGoods);
                return list.Count == 0 ? null : (CTFTypeMappingInfo)list[0];
            }
        }

        /// <summary>
        /// The cards of the supplier's bills with that type and goods or category code ("" for the
        /// supplier's own) that the audit has not passed yet.
        /// </summary>
        public IList FindCTFBillbyDetails(string supplierCode, string ctfTypeCode, string goodsCode)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                return DataStore.Query<CTFBillDetailInfo>(connection,
                    "SELECT " + string.Join(", ", DetailColumns) + " FROM tbCTFBillDetail"
                    + " WHERE SupplierCode = @supplier AND CTFTypeCode = @type AND GoodsCode = @goods AND AuditeSign <> 2"
                    + " ORDER BY BillNumber, InsideID",
                    "@supplier", supplierCode ?? "", "@type", ctfTypeCode ?? "", "@goods", goodsCode ?? "");
            }
        }

        public IList LoadCTFCategoryCode(string goodsCode)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                return DataStore.Query<CTFBillDetailInfo>(connection,
                    "SELECT g.GoodsCode, g.GoodsName, g.CategoryCode, IFNULL(c.CategoryName, '') AS CategoryName"
                    + " FROM tbGoods g LEFT JOIN tbCategory c ON c.CategoryCode = g.CategoryCode WHERE g.GoodsCode = @goods",
                    "@goods", goodsCode ?? "");
            }
        }

        public IList FindInfoIDByCTFTypeCode(string ctfTypeCode)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                return DataStore.Query<CTFTypeSubJionInfo>(connection,
                    "SELECT InfoID, InfoName, ControlType, SequenceNumber, ControlDefaultData FROM tbCTFTypeSubJion"
                    + " WHERE CTFTypeCode = @type ORDER BY SequenceNumber, InfoID",
                    "@type", ctfTypeCode ?? "");
            }
        }

        public CTFTypeSubJionInfo LoadCTFTypeInfo(string ctfTypeCode, int infoID)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                IList list = DataStore.Query<CTFTypeSubJionInfo>(connection,
                    "SELECT InfoID, InfoName, ControlType, SequenceNumber, ControlDefaultData FROM tbCTFTypeSubJion"
                    + " WHERE CTFTypeCode = @type AND InfoID = @id",
                    "@type", ctfTypeCode ?? "", "@id", infoID);
                return list.Count == 0 ? null : (CTFTypeSubJionInfo)list[0];
            }
        }

        /// <summary>
        /// Three rows (CtfName, CtfCount): "供应商", the required supplier types; "品类", the required
        /// types of each category of the supplier's goods; "商品", the required types of each of its
        /// goods; each counted where the supplier has neither a card of it on a bill the audit has not
        /// passed nor a stored certificate of it.
        /// </summary>
        public IList LoadCTFCount(string supplierCode)
        {
            string supplier =
                "SELECT count(*) FROM tbCTFType t WHERE t.Type <> 0 AND t.Quality = 0"
                + " AND NOT " + OpenBillLine("t.CTFTypeCode", "''", null)
                + " AND NOT " + StoredCertificate("t.CTFTypeCode", "''", null);
            string category =
                "SELECT count(*) FROM (SELECT DISTINCT k.CategoryCode, m.CTFTypeCode"
                + " FROM (SELECT DISTINCT g.CategoryCode FROM tbSupplierGoods sg JOIN tbGoods g ON g.GoodsCode = sg.GoodsCode"
                + " WHERE sg.SupplierCode = @supplier AND g.CategoryCode <> '') k"
                + " JOIN tbCTFTypeMapping m ON m.IsGoods = 0 AND m.Quality = 0 AND m.CategoryCode IN (k.CategoryCode, '')"
                + " WHERE NOT " + OpenBillLine("m.CTFTypeCode", "k.CategoryCode", "0")
                + " AND NOT " + StoredCertificate("m.CTFTypeCode", "k.CategoryCode", "0") + ")";
            string goods =
                "SELECT count(*) FROM (SELECT DISTINCT g.GoodsCode, m.CTFTypeCode"
                + " FROM tbSupplierGoods sg JOIN tbGoods g ON g.GoodsCode = sg.GoodsCode"
                + " JOIN tbCTFTypeMapping m ON m.IsGoods = 1 AND m.Quality = 0 AND m.CategoryCode IN (g.CategoryCode, '')"
                + " WHERE sg.SupplierCode = @supplier"
                + " AND NOT " + OpenBillLine("m.CTFTypeCode", "g.GoodsCode", "1")
                + " AND NOT " + StoredCertificate("m.CTFTypeCode", "g.GoodsCode", "1") + ")";
            ArrayList list = new ArrayList();
            using (SqliteConnection connection = DataStore.Open())
            {
                list.Add(CountRow(connection, "供应商", supplier, supplierCode));
                list.Add(CountRow(connection, "品类", category, supplierCode));
                list.Add(CountRow(connection, "商品", goods, supplierCode));
            }
            return list;
        }

        /// <summary>
        /// A new bill header: the next bill number of the current month (yyyyMM and 4 digits, after
        /// the highest stored one; nothing is reserved), today's date, the builder and the signed-in
        /// supplier.
        /// </summary>
        public CTFBillInfo NewCTFBill(string employeeName, string employeeCode)
        {
            DateTime today = Today();
            CTFBillInfo bill = new CTFBillInfo();
            using (SqliteConnection connection = DataStore.Open())
            {
                bill.BillNumber = NextBillNumber(connection, today);
            }
            bill.BillYM = bill.BillNumber.Substring(0, 6);
            bill.BuildDate = today.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            bill.BuildManName = employeeName ?? "";
            bill.BuildManCode = employeeCode ?? "";
            if (Global.Supplier != null)
            {
                bill.SupplierCode = Global.Supplier.SupplierCode;
                bill.SupplierName = Global.Supplier.SupplierName;
            }
            bill.IsNewBill = true;
            return bill;
        }

        /// <summary>The headers of the node's bills built up to date (yyyyMMdd), by bill number.</summary>
        public IList LoadBills(string date, int viewMode, int filter, string nodeCode)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                return DataStore.Query<CTFBillInfo>(connection,
                    "SELECT " + string.Join(", ", BillColumns) + " FROM tbCTFBill"
                    + " WHERE BuildDeptCode = @node AND BuildDate <= @date ORDER BY BillNumber",
                    "@node", nodeCode ?? "", "@date", date ?? "");
            }
        }

        /// <summary>
        /// The stored bill of bill.BillNumber with its cards in InsideID order, their SJdetail and
        /// PicDetail (IsNewPic true, no bytes); a category card's CategoryName is the category's
        /// name. Null if there is no such bill.
        /// </summary>
        public CTFBillInfo LoadBill(CTFBillInfo bill)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                IList bills = DataStore.Query<CTFBillInfo>(connection,
                    "SELECT " + string.Join(", ", BillColumns) + " FROM tbCTFBill WHERE BillNumber = @bill", "@bill", bill.BillNumber);
                if (bills.Count == 0)
                {
                    return null;
                }
                CTFBillInfo stored = (CTFBillInfo)bills[0];
                List<string> columns = new List<string>();
                foreach (string column in DetailColumns)
                {
                    columns.Add(column == "CategoryName"
                        ? "CASE WHEN d.IsGood = 0 AND d.GoodsCode <> '' AND d.CategoryName = ''"
                            + " THEN IFNULL(c.CategoryName, d.GoodsName) ELSE d.CategoryName END AS CategoryName"
                        : "d." + column);
                }
                stored.Detail = DataStore.Query<CTFBillDetailInfo>(connection,
                    "SELECT " + string.Join(", ", columns.ToArray())
                    + " FROM tbCTFBillDetail d LEFT JOIN tbCategory c ON c.CategoryCode = d.GoodsCode"
                    + " WHERE d.BillNumber = @bill ORDER BY d.InsideID",
                    "@bill", stored.BillNumber);
                foreach (CTFBillDetailInfo detail in stored.Detail)
                {
                    detail.BillYM = stored.BillYM;
                    detail.BuildDate = stored.BuildDate;
                    detail.SJdetail = SubDetails(connection, detail);
                    detail.PicDetail = PicDetails(connection, detail);
                }
                return stored;
            }
        }

        /// <summary>Detail index → (PicSequence → bytes) of the bill's pictures in the picture folder.</summary>
        public Hashtable PicMintable(CTFBillInfo bill)
        {
            Hashtable table = new Hashtable();
            for (int i = 0; i < bill.Detail.Count; i++)
            {
                table[i] = PicMinDetail((CTFBillDetailInfo)bill.Detail[i]);
            }
            return table;
        }

        /// <summary>
        /// PicSequence → bytes of the card's pictures: a new picture with a full path is read from
        /// that file, any other from the picture folder by PicPath; pictures that cannot be read are
        /// left out.
        /// </summary>
        public Hashtable PicMinDetail(CTFBillDetailInfo detail)
        {
            Hashtable table = new Hashtable();
            foreach (CTFBillPicDetailInfo pic in detail.PicDetail)
            {
                byte[] bytes;
                if (pic.IsNewPic && Path.IsPathRooted(pic.PicPath))
                {
                    bytes = File.Exists(pic.PicPath) ? File.ReadAllBytes(pic.PicPath) : null;
                }
                else
                {
                    bytes = DataStore.ReadPicture(pic.PicPath);
                }
                if (bytes != null)
                {
                    table[pic.PicSequence] = bytes;
                }
            }
            return table;
        }

        /// <summary>
        /// Saves the bill as given: a new bill (IsNewBill) is inserted, under the next free number
        /// when its number is taken meanwhile (bill.BillNumber then changes); a stored one has its
        /// header, cards, extra values and pictures replaced. The cards get the header's number and
        /// supplier. The bytes of new pictures, pictures[InsideID][PicSequence], are written to the
        /// picture folder under new names that become their PicPath; the files of pictures no longer
        /// on the bill are deleted unless another bill or a certificate still uses them. ReturnInfo is
        /// the bill number.
        /// </summary>
        public OperateReturnInfo SaveCTFBill(CTFBillInfo bill, Hashtable pictures)
        {
            List<string> removed;
            using (SqliteConnection connection = DataStore.Open())
            {
                using (SqliteTransaction transaction = connection.BeginTransaction())
                {
                    if (bill.IsNewBill && BillExists(connection, bill.BillNumber))
                    {
                        bill.BillNumber = NextBillNumber(connection, Today());
                    }
                    bill.BillYM = bill.BillNumber.Substring(0, 6);
                    removed = PicturePaths(connection, bill.BillNumber);
                    DeleteBillRows(connection, bill.BillNumber);
                    Insert(connection, "tbCTFBill", BillColumns, bill, new Hashtable());
                    Hashtable header = new Hashtable
                    {
                        { "BillNumber", bill.BillNumber },
                        { "SupplierCode", bill.SupplierCode },
                        { "SupplierName", bill.SupplierName },
                        { "IsGood", bill.IsGood }
                    };
                    foreach (CTFBillDetailInfo detail in bill.Detail)
                    {
                        Insert(connection, "tbCTFBillDetail", DetailColumns, detail, header);
                        foreach (CTFBillSubDetailInfo sub in detail.SJdetail ?? new ArrayList())
                        {
                            Exec(connection,
                                "INSERT INTO tbCTFBillSubDetail (BillNumber, InsideID, InfoID, InfoData, SubJionSequence)"
                                + " VALUES (@bill, @inside, @info, @data, @sequence)",
                                "@bill", bill.BillNumber, "@inside", detail.InsideID, "@info", sub.InfoID, "@data", sub.InfoData ?? "",
                                "@sequence", sub.SubJionSequence);
                        }
                        Hashtable bytes = pictures == null ? null : pictures[detail.InsideID] as Hashtable;
                        foreach (CTFBillPicDetailInfo pic in detail.PicDetail)
                        {
                            string path = pic.PicPath;
                            byte[] data = bytes == null ? null : bytes[pic.PicSequence] as byte[];
                            if (data != null)
                            {
                                path = Guid.NewGuid().ToString("N") + Path.GetExtension(pic.PicPath);
                                File.WriteAllBytes(DataStore.PicturePath(path), data);
                            }
                            Exec(connection,
                                "INSERT INTO tbCTFBillPic (BillNumber, InsideID, PicSequence, PicPath, PicRemark)"
                                + " VALUES (@bill, @inside, @sequence, @path, @remark)",
                                "@bill", bill.BillNumber, "@inside", detail.InsideID, "@sequence", pic.PicSequence, "@path", path ?? "",
                                "@remark", pic.PicRemark ?? "");
                        }
                    }
                    transaction.Commit();
                }
                DeleteUnusedPictures(connection, removed);
            }
            return Success(bill.BillNumber);
        }

        /// <summary>
        /// Deletes the bill with its cards, extra values and pictures, and the picture files no other
        /// bill or certificate uses.
        /// </summary>
        public OperateReturnInfo DeleteCTFBill(CTFBillInfo bill)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                List<string> removed;
                using (SqliteTransaction transaction = connection.BeginTransaction())
                {
                    removed = PicturePaths(connection, bill.BillNumber);
                    DeleteBillRows(connection, bill.BillNumber);
                    transaction.Commit();
                }
                DeleteUnusedPictures(connection, removed);
            }
            return Success(bill.BillNumber);
        }

        /// <summary>The stored extra values of the card (by BillNumber and InsideID), in the order of the type's fields.</summary>
        public IList LoadCTFBillSubDetail(CTFBillDetailInfo detail)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                return SubDetails(connection, detail);
            }
        }

        /// <summary>The stored pictures of the card (by BillNumber and InsideID), IsNewPic true.</summary>
        public IList LoadCTFBillPicDetail(CTFBillDetailInfo detail)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                return PicDetails(connection, detail);
            }
        }

        /// <summary>
        /// The where-fragment of 必备未做 for query 5001's certificates c of the supplier: those of a
        /// required supplier type (tbCTFType, Type not 0) that the supplier has on no bill the audit has
        /// not passed. It refers to the row's own c.SupplierCode, which the caller's filter fixes to
        /// supplierCode, so it holds no values.
        /// </summary>
        public string SupplierQSM(string supplierCode)
        {
            return " and c.CTFTypeCode IN (SELECT qt.CTFTypeCode FROM tbCTFType qt WHERE qt.Type <> 0 AND qt.Quality = 0)"
                + " and NOT EXISTS (SELECT 1 FROM tbCTFBillDetail qd WHERE qd.SupplierCode = c.SupplierCode"
                + " AND qd.GoodsCode = c.GoodsCode AND qd.CTFTypeCode = c.CTFTypeCode AND qd.AuditeSign <> 2)";
        }

        /// <summary>
        /// The where-fragment of 必备未做 for query 5001's certificates c of a goods item (or a
        /// category): those of a type required there (tbCTFTypeMapping, for the goods item's category
        /// or all categories) that the supplier has on no bill the audit has not passed. It refers to
        /// the row's own c.GoodsCode and c.SupplierCode, which the caller's filter fixes to these
        /// codes, so it holds no values.
        /// </summary>
        public string GoodsQSM(string goodsCode, string supplierCode)
        {
            return " and c.CTFTypeCode IN (SELECT qm.CTFTypeCode FROM tbCTFTypeMapping qm WHERE qm.Quality = 0 AND qm.IsGoods = c.IsGoods"
                + " AND qm.CategoryCode IN ('', CASE WHEN c.IsGoods = 1"
                + " THEN (SELECT qg.CategoryCode FROM tbGoods qg WHERE qg.GoodsCode = c.GoodsCode) ELSE c.GoodsCode END))"
                + " and NOT EXISTS (SELECT 1 FROM tbCTFBillDetail qd WHERE qd.SupplierCode = c.SupplierCode"
                + " AND qd.GoodsCode = c.GoodsCode AND qd.IsGood = c.IsGoods AND qd.CTFTypeCode = c.CTFTypeCode AND qd.AuditeSign <> 2)";
        }

        /// <summary>CTFInfo rows of CTFInfoSelect with the where and order clause, with SJDetail and PicDetail.</summary>
        private static IList LoadCTFInfoList(string whereAndOrder, params object[] namesAndValues)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                IList list = DataStore.Query<CTFInfo>(connection, CTFInfoSelect + whereAndOrder, namesAndValues);
                foreach (CTFInfo info in list)
                {
                    info.SJDetail = DataStore.Query<CTFSubInfo>(connection,
                        "SELECT s.InfoID, s.InfoData, IFNULL(j.InfoName, '') AS InfoName FROM tbCTFSubJion s"
                        + " LEFT JOIN tbCTFTypeSubJion j ON j.InfoID = s.InfoID WHERE s.CTFID = @id ORDER BY s.SubJionSequence, s.InfoID",
                        "@id", info.CTFID);
                    info.PicDetail = DataStore.Query<CTFPicInfo>(connection,
                        "SELECT PicSequence, PicPath, PicRemark FROM tbCTFPic WHERE CTFID = @id ORDER BY PicSequence", "@id", info.CTFID);
                }
                return list;
            }
        }

        private static IList SubDetails(SqliteConnection connection, CTFBillDetailInfo detail)
        {
            return DataStore.Query<CTFBillSubDetailInfo>(connection,
                "SELECT s.BillNumber, s.InsideID, s.InfoID, s.InfoData, s.SubJionSequence, IFNULL(j.InfoName, '') AS InfoName,"
                + " IFNULL(j.ControlType, 0) AS ControlType"
                + " FROM tbCTFBillSubDetail s LEFT JOIN tbCTFTypeSubJion j ON j.InfoID = s.InfoID"
                + " WHERE s.BillNumber = @bill AND s.InsideID = @inside ORDER BY IFNULL(j.SequenceNumber, s.SubJionSequence), s.InfoID",
                "@bill", detail.BillNumber, "@inside", detail.InsideID);
        }

        private static IList PicDetails(SqliteConnection connection, CTFBillDetailInfo detail)
        {
            return DataStore.Query<CTFBillPicDetailInfo>(connection,
                "SELECT PicSequence, PicPath, PicRemark FROM tbCTFBillPic WHERE BillNumber = @bill AND InsideID = @inside ORDER BY PicSequence",
                "@bill", detail.BillNumber, "@inside", detail.InsideID);
        }

        /// <summary>
        /// SQL: the supplier @supplier has a card of the type on a bill that the audit has not passed
        /// yet (a passed one has become a stored certificate), for that goods or category code and,
        /// unless isGood is null, goods flag.
        /// </summary>
        private static string OpenBillLine(string type, string goods, string isGood)
        {
            return "EXISTS (SELECT 1 FROM tbCTFBillDetail d WHERE d.SupplierCode = @supplier AND d.CTFTypeCode = " + type
                + " AND d.GoodsCode = " + goods + (isGood == null ? "" : " AND d.IsGood = " + isGood) + " AND d.AuditeSign <> 2)";
        }

        /// <summary>SQL: the supplier @supplier has a stored certificate of the type, goods or category code and, unless null, goods flag.</summary>
        private static string StoredCertificate(string type, string goods, string isGoods)
        {
            return "EXISTS (SELECT 1 FROM tbCTFInfo i WHERE i.SupplierCode = @supplier AND i.CTFTypeCode = " + type
                + " AND i.GoodsCode = " + goods + (isGoods == null ? "" : " AND i.IsGoods = " + isGoods) + ")";
        }

        private static CTFBillInfo CountRow(SqliteConnection connection, string name, string sql, string supplierCode)
        {
            using (SqliteCommand command = DataStore.Command(connection, sql, "@supplier", supplierCode ?? ""))
            {
                CTFBillInfo row = new CTFBillInfo();
                row.CtfName = name;
                row.CtfCount = Convert.ToInt32(command.ExecuteScalar());
                return row;
            }
        }

        private static DateTime Today()
        {
            return ObjectFactory.GetInstance<ISystemParametersLANVELINManager>().GetCurrentDate("QSM");
        }

        /// <summary>yyyyMM of the day and the 4-digit number after the highest stored one of that month.</summary>
        private static string NextBillNumber(SqliteConnection connection, DateTime day)
        {
            string month = day.ToString("yyyyMM", CultureInfo.InvariantCulture);
            using (SqliteCommand command = DataStore.Command(connection,
                "SELECT max(CAST(substr(BillNumber, 7) AS INTEGER)) FROM tbCTFBill WHERE substr(BillNumber, 1, 6) = @month",
                "@month", month))
            {
                object highest = command.ExecuteScalar();
                int next = highest == null || highest == DBNull.Value ? 1 : Convert.ToInt32(highest) + 1;
                return month + next.ToString("0000", CultureInfo.InvariantCulture);
            }
        }

        private static bool BillExists(SqliteConnection connection, string billNumber)
        {
            using (SqliteCommand command = DataStore.Command(connection,
                "SELECT count(*) FROM tbCTFBill WHERE BillNumber = @bill", "@bill", billNumber))
            {
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        private static List<string> PicturePaths(SqliteConnection connection, string billNumber)
        {
            List<string> paths = new List<string>();
            foreach (CTFBillPicDetailInfo pic in DataStore.Query<CTFBillPicDetailInfo>(connection,
                "SELECT PicPath FROM tbCTFBillPic WHERE BillNumber = @bill", "@bill", billNumber))
            {
                paths.Add(pic.PicPath);
            }
            return paths;
        }

        private static void DeleteBillRows(SqliteConnection connection, string billNumber)
        {
            foreach (string table in new[] { "tbCTFBillPic", "tbCTFBillSubDetail", "tbCTFBillDetail", "tbCTFBill" })
            {
                Exec(connection, "DELETE FROM " + table + " WHERE BillNumber = @bill", "@bill", billNumber);
            }
        }

        /// <summary>Deletes the files in the picture folder of these names that no bill picture or certificate picture names.</summary>
        private static void DeleteUnusedPictures(SqliteConnection connection, List<string> paths)
        {
            foreach (string path in paths)
            {
                if (string.IsNullOrEmpty(path) || Path.IsPathRooted(path))
                {
                    continue;
                }
                using (SqliteCommand command = DataStore.Command(connection,
                    "SELECT (SELECT count(*) FROM tbCTFBillPic WHERE PicPath = @path) + (SELECT count(*) FROM tbCTFPic WHERE PicPath = @path)",
                    "@path", path))
                {
                    if (Convert.ToInt64(command.ExecuteScalar()) == 0 && File.Exists(DataStore.PicturePath(path)))
                    {
                        File.Delete(DataStore.PicturePath(path));
                    }
                }
            }
        }

        /// <summary>Inserts the item's properties of these names; values in overrides win; bools are stored as 1/0.</summary>
        private static void Insert(SqliteConnection connection, string table, string[] columns, object item, Hashtable overrides)
        {
            List<object> namesAndValues = new List<object>();
            foreach (string column in columns)
            {
                object value = overrides.ContainsKey(column)
                    ? overrides[column]
                    : item.GetType().GetProperty(column, BindingFlags.Instance | BindingFlags.Public).GetValue(item, null);
                if (value is bool)
                {
                    value = (bool)value ? 1 : 0;
                }
                namesAndValues.Add("@" + column);
                namesAndValues.Add(value ?? "");
            }
            Exec(connection,
                "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (@" + string.Join(", @", columns) + ")",
                namesAndValues.ToArray());
        }

        private static void Exec(SqliteConnection connection, string sql, params object[] namesAndValues)
        {
            using (SqliteCommand command = DataStore.Command(connection, sql, namesAndValues))
            {
                command.ExecuteNonQuery();
            }
        }

        private static OperateReturnInfo Success(object info)
        {
            OperateReturnInfo result = new OperateReturnInfo();
            result.ReturnCode = (int)ExecuteResult.Success;
            result.ReturnInfo = info;
            return result;
        }
    }
}
