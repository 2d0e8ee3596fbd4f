using System.Collections;
using Galvilix.Common.OptReturn;
using Galvilix.Model.QSM;

namespace LANVELIN.IService
{
    /// <summary>
    /// The certificate bill service and the stored certificates.
    /// </summary>
    public interface ICTFBillLANVELINManager
    {
        /// <summary>The stored certificate with SJDetail and PicDetail filled, or null.</summary>
        CTFInfo LoadCTFInfo(string supplierCode, string goodsCode, string ctfTypeCode, string agentmade);

        /// <summary>Stored certificates (CTFInfo) with SJDetail and PicDetail filled.</summary>
        IList LoadCTFInfos(string supplierCode, string goodsCode, string ctfTypeCode, string agentmade, bool isGood);

        /// <summary>The goods-level certificate of the type, or null.</summary>
        CTFInfo LoadGoodsCTFInfo(string goodsCode, string ctfTypeCode);

        /// <summary>The manufacturers (CTFInfo.Agentmade) the supplier's certificates name.</summary>
        IList Loadagentmade(string supplierCode);

        /// <summary>The goods and categories the supplier deals in.</summary>
        IList FindbyGoodsSupp(string supplierCode);

        /// <summary>Bill details (CTFBillDetailInfo) of the types required in that context.</summary>
        IList LoadCTFTypeMaps(int isSupplier, int isCategory, string categoryCode, string goodsCode, string supplierCode, string agentmade);

        /// <summary>Quality and IsNeedAudit of the type in that context, or null.</summary>
        CTFTypeMappingInfo LoadCTFTypeMappingInfo(string ctfTypeCode, int isSupplier, int isGoods);

        /// <summary>Bill details already entered for that key.</summary>
        IList FindCTFBillbyDetails(string supplierCode, string ctfTypeCode, string goodsCode);

        /// <summary>CTFBillDetailInfo whose CategoryCode is the goods item's category.</summary>
        IList LoadCTFCategoryCode(string goodsCode);

        /// <summary>The extra fields (CTFTypeSubJionInfo) of the type, in order.</summary>
        IList FindInfoIDByCTFTypeCode(string ctfTypeCode);

        /// <summary>One extra field of the type, or null.</summary>
        CTFTypeSubJionInfo LoadCTFTypeInfo(string ctfTypeCode, int infoID);

        /// <summary>CTFBillInfo rows (CtfName, CtfCount) of required certificates not done.</summary>
        IList LoadCTFCount(string supplierCode);

        /// <summary>A new bill header with BillNumber, BuildDate and the builder.</summary>
        CTFBillInfo NewCTFBill(string employeeName, string employeeCode);

        /// <summary>Bill headers (CTFBillInfo).</summary>
        IList LoadBills(string date, int viewMode, int filter, string nodeCode);

        /// <summary>The whole bill with Detail, SJdetail and PicDetail.</summary>
        CTFBillInfo LoadBill(CTFBillInfo bill);

        /// <summary>Detail index → (PicSequence → bytes).</summary>
        Hashtable PicMintable(CTFBillInfo bill);

        /// <summary>PicSequence → bytes of the detail's pictures.</summary>
        Hashtable PicMinDetail(CTFBillDetailInfo detail);

        /// <summary>Saves the bill; pictures is InsideID → (PicSequence → bytes) of the new pictures.</summary>
        OperateReturnInfo SaveCTFBill(CTFBillInfo bill, Hashtable pictures);

        /// <summary>Deletes the bill with its details, their extra-field values and pictures.</summary>
        OperateReturnInfo DeleteCTFBill(CTFBillInfo bill);

        /// <summary>The stored extra-field values of a bill card.</summary>
        IList LoadCTFBillSubDetail(CTFBillDetailInfo detail);

        /// <summary>The stored pictures of a bill card.</summary>
        IList LoadCTFBillPicDetail(CTFBillDetailInfo detail);

        /// <summary>A where-fragment (" and ...") for the supplier's required certificates not done.</summary>
        string SupplierQSM(string supplierCode);

        /// <summary>A where-fragment (" and ...") for the goods item's required certificates not done.</summary>
        string GoodsQSM(string goodsCode, string supplierCode);
    }
}
