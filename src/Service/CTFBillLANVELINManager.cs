using System;
using System.Collections;
using Galvilix.Common.OptReturn;
using Galvilix.Model.QSM;
using LANVELIN.IService;
using Mono.Data.Sqlite;

namespace LANVELIN.Service
{
    /// <summary>
    /// The certificate bill service and the stored certificates.
    /// </summary>
    public class CTFBillLANVELINManager : ICTFBillLANVELINManager
    {
        /// <summary>
        /// The stored certificate by supplier, goods or category code, type and manufacturer (the
        /// latest when there are several), with SJDetail and PicDetail; null if there is none.
        /// </summary>
        public CTFInfo LoadCTFInfo(string supplierCode, string goodsCode, string ctfTypeCode, string agentmade)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                CTFInfo info = null;
                using (SqliteCommand command = DataStore.Command(connection,
                    "SELECT c.CTFID, c.SupplierCode, IFNULL(s.SupplierName, '') AS SupplierName, c.GoodsCode, c.CTFTypeCode,"
                    + " IFNULL(t.CTFTypeName, '') AS CTFTypeName, c.CTFCode, c.AgentMade, c.YAuditDate, c.CTFGrantDate, c.CTFEndDate,"
                    + " c.CTFRemark, c.LastModDate, c.LastModManCode, c.LastModManName, c.QueryTimes"
                    + " FROM tbCTFInfo c"
                    + " LEFT JOIN tbSupplier s ON s.SupplierCode = c.SupplierCode"
                    + " LEFT JOIN tbCTFType t ON t.CTFTypeCode = c.CTFTypeCode"
                    + " WHERE c.SupplierCode = @supplier AND c.GoodsCode = @goods AND c.CTFTypeCode = @type AND c.AgentMade = @agentmade"
                    + " ORDER BY c.CTFID DESC LIMIT 1",
                    "@supplier", supplierCode ?? "", "@goods", goodsCode ?? "", "@type", ctfTypeCode ?? "", "@agentmade", agentmade ?? ""))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        info = new CTFInfo();
                        info.CTFID = Convert.ToInt32(reader["CTFID"]);
                        info.SupplierCode = Convert.ToString(reader["SupplierCode"]);
                        info.SupplierName = Convert.ToString(reader["SupplierName"]);
                        info.GoodsCode = Convert.ToString(reader["GoodsCode"]);
                        info.CTFTypeCode = Convert.ToString(reader["CTFTypeCode"]);
                        info.CtfTypeName = Convert.ToString(reader["CTFTypeName"]);
                        info.CTFCode = Convert.ToString(reader["CTFCode"]);
                        info.Agentmade = Convert.ToString(reader["AgentMade"]);
                        info.YAuditDate = Convert.ToString(reader["YAuditDate"]);
                        info.CTFGrantDate = Convert.ToString(reader["CTFGrantDate"]);
                        info.CTFEndDate = Convert.ToString(reader["CTFEndDate"]);
                        info.CTFRemark = Convert.ToString(reader["CTFRemark"]);
                        info.LastModDate = Convert.ToString(reader["LastModDate"]);
                        info.LastModManCode = Convert.ToString(reader["LastModManCode"]);
                        info.LastModManName = Convert.ToString(reader["LastModManName"]);
                        info.QueryTimes = Convert.ToInt32(reader["QueryTimes"]);
                    }
                }
                if (info == null)
                {
                    return null;
                }
                using (SqliteCommand command = DataStore.Command(connection,
                    "SELECT InfoID, InfoData FROM tbCTFSubJion WHERE CTFID = @id ORDER BY SubJionSequence, InfoID", "@id", info.CTFID))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        CTFSubInfo sub = new CTFSubInfo();
                        sub.InfoID = Convert.ToInt32(reader["InfoID"]);
                        sub.InfoData = Convert.ToString(reader["InfoData"]);
                        info.SJDetail.Add(sub);
                    }
                }
                using (SqliteCommand command = DataStore.Command(connection,
                    "SELECT PicSequence, PicPath, PicRemark FROM tbCTFPic WHERE CTFID = @id ORDER BY PicSequence", "@id", info.CTFID))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        CTFPicInfo pic = new CTFPicInfo();
                        pic.PicSequence = Convert.ToInt32(reader["PicSequence"]);
                        pic.PicPath = Convert.ToString(reader["PicPath"]);
                        pic.PicRemark = Convert.ToString(reader["PicRemark"]);
                        info.PicDetail.Add(pic);
                    }
                }
                return info;
            }
        }

        public IList LoadCTFInfos(string supplierCode, string goodsCode, string ctfTypeCode, string agentmade, bool isGood)
        {
            throw new NotImplementedException();
        }

        public CTFInfo LoadGoodsCTFInfo(string goodsCode, string ctfTypeCode)
        {
            throw new NotImplementedException();
        }

        public IList Loadagentmade(string supplierCode)
        {
            throw new NotImplementedException();
        }

        public IList FindbyGoodsSupp(string supplierCode)
        {
            throw new NotImplementedException();
        }

        public IList LoadCTFTypeMaps(int isSupplier, int isCategory, string categoryCode, string goodsCode, string supplierCode, string agentmade)
        {
            throw new NotImplementedException();
        }

        public CTFTypeMappingInfo LoadCTFTypeMappingInfo(string ctfTypeCode, int isSupplier, int isGoods)
        {
            throw new NotImplementedException();
        }

        public IList FindCTFBillbyDetails(string supplierCode, string ctfTypeCode, string goodsCode)
        {
            throw new NotImplementedException();
        }

        public IList LoadCTFCategoryCode(string goodsCode)
        {
            throw new NotImplementedException();
        }

        public IList FindInfoIDByCTFTypeCode(string ctfTypeCode)
        {
            throw new NotImplementedException();
        }

        public CTFTypeSubJionInfo LoadCTFTypeInfo(string ctfTypeCode, int infoID)
        {
            throw new NotImplementedException();
        }

        public IList LoadCTFCount(string supplierCode)
        {
            throw new NotImplementedException();
        }

        public CTFBillInfo NewCTFBill(string employeeName, string employeeCode)
        {
            throw new NotImplementedException();
        }

        public IList LoadBills(string date, int viewMode, int filter, string nodeCode)
        {
            throw new NotImplementedException();
        }

        public CTFBillInfo LoadBill(CTFBillInfo bill)
        {
            throw new NotImplementedException();
        }

        public Hashtable PicMintable(CTFBillInfo bill)
        {
            throw new NotImplementedException();
        }

        public Hashtable PicMinDetail(CTFBillDetailInfo detail)
        {
            throw new NotImplementedException();
        }

        public OperateReturnInfo SaveCTFBill(CTFBillInfo bill, Hashtable pictures)
        {
            throw new NotImplementedException();
        }

        public IList LoadCTFBillSubDetail(CTFBillDetailInfo detail)
        {
            throw new NotImplementedException();
        }

        public IList LoadCTFBillPicDetail(CTFBillDetailInfo detail)
        {
            throw new NotImplementedException();
        }

        public string SupplierQSM(string supplierCode)
        {
            throw new NotImplementedException();
        }

        public string GoodsQSM(string goodsCode, string supplierCode)
        {
            throw new NotImplementedException();
        }

        public OperateReturnInfo DeleteCTFBill(CTFBillInfo bill)
        {
            throw new NotImplementedException();
        }
    }
}
