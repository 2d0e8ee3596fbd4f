using System;
using System.Collections;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// A certificate bill header. The count grid of the bill screen also uses it for
    /// CtfName/CtfCount rows.
    /// </summary>
    [Serializable]
    public class CTFBillInfo
    {
        /// <summary>Starts with yyyyMM (BillYM).</summary>
        public string BillNumber { get; set; } = "";
        public string BillYM { get; set; } = "";
        public string BuildDate { get; set; } = "";
        public string BuildDeptCode { get; set; } = "";
        public string BuildDeptName { get; set; } = "";
        public string BuildManCode { get; set; } = "";
        public string BuildManName { get; set; } = "";
        public string SupplierCode { get; set; } = "";
        public string SupplierName { get; set; } = "";
        public string Remark { get; set; } = "";
        public string AuditeComplete { get; set; } = "";
        public bool IsNewBill { get; set; }
        public bool IsGood { get; set; }
        /// <summary>0 manufacturer, 1 agent.</summary>
        public int EnterpriseNature { get; set; }
        /// <summary>1 supplier bill, 0 goods or category bill.</summary>
        public int BillType { get; set; }
        public string CtfName { get; set; } = "";
        public int CtfCount { get; set; }
        /// <summary>The cards, CTFBillDetailInfo.</summary>
        public IList Detail { get; set; } = new ArrayList();
    }
}
