using System;
using System.Collections;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// A stored certificate (tbCTFInfo) of a supplier, a goods category or a single goods item.
    /// </summary>
    [Serializable]
    public class CTFInfo
    {
        public int CTFID { get; set; }
        public string SupplierCode { get; set; } = "";
        public string SupplierName { get; set; } = "";
        /// <summary>Goods or category code; "" for a supplier certificate.</summary>
        public string GoodsCode { get; set; } = "";
        public string GoodsName { get; set; } = "";
        public string GoodsNo { get; set; } = "";
        /// <summary>Grouping key of the goods tab of CTFBrowseControl.</summary>
        public string Good { get; set; } = "";
        public string CTFTypeCode { get; set; } = "";
        public string CtfTypeName { get; set; } = "";
        public string CTFCode { get; set; } = "";
        /// <summary>The agent's manufacturer the certificate belongs to; "" for the supplier's own.</summary>
        public string Agentmade { get; set; } = "";
        public string YAuditDate { get; set; } = "";
        public string CTFGrantDate { get; set; } = "";
        public string CTFEndDate { get; set; } = "";
        public string CTFRemark { get; set; } = "";
        public string LastModDate { get; set; } = "";
        public string LastModManCode { get; set; } = "";
        public string LastModManName { get; set; } = "";
        public int QueryTimes { get; set; }
        /// <summary>Days from today to CTFEndDate; negative once expired.</summary>
        public int OverdueDate { get; set; }
        /// <summary>Field values, CTFSubInfo.</summary>
        public IList SJDetail { get; set; } = new ArrayList();
        /// <summary>Pictures, CTFPicInfo.</summary>
        public IList PicDetail { get; set; } = new ArrayList();
    }
}
