using System;
using System.Collections;
using System.Drawing;
using System.Globalization;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// One card of a certificate bill: a certificate of the supplier (GoodsCode ""), of a goods
    /// category or of a goods item.
    /// </summary>
    [Serializable]
    public class CTFBillDetailInfo
    {
        public string BillNumber { get; set; } = "";
        public string BillYM { get; set; } = "";
        public string BuildDate { get; set; } = "";
        /// <summary>Position of the card in the bill.</summary>
        public int InsideID { get; set; }
        public string SupplierCode { get; set; } = "";
        public string SupplierName { get; set; } = "";
        /// <summary>Goods or category code; "" for a supplier certificate.</summary>
        public string GoodsCode { get; set; } = "";
        public string GoodsName { get; set; } = "";
        public string GoodsNo { get; set; } = "";
        public string BaseBarCode { get; set; } = "";
        public string CategoryCode { get; set; } = "";
        public string CategoryName { get; set; } = "";
        public bool IsGood { get; set; }
        public string CTFTypeCode { get; set; } = "";
        public string CTFTypeName { get; set; } = "";
        public string CTFCode { get; set; } = "";
        public string CTFRemark { get; set; } = "";
        /// <summary>yyyyMMdd or "".</summary>
        public string YAuditDate { get; set; } = "";
        /// <summary>yyyyMMdd or "".</summary>
        public string CTFEndDate { get; set; } = "";
        public string CTFGrantDate { get; set; } = "";
        public string Agentmade { get; set; } = "";
        /// <summary>0 manufacturer, 1 agent.</summary>
        public int EnterpriseNature { get; set; }
        /// <summary>0 required (必备), 1 other.</summary>
        public int Quality { get; set; }
        /// <summary>0 when the type has no annual audit.</summary>
        public int IsNeedAudit { get; set; }
        /// <summary>0 new.</summary>
        public int OptType { get; set; }
        public string OptTypets { get; set; } = "";
        /// <summary>1 for a row added automatically as a required type.</summary>
        public int Isdelete { get; set; }
        /// <summary>True when a goods certificate of this type is already stored.</summary>
        public bool Istrue { get; set; }
        /// <summary>0 not audited, 1 audit redo, 2 passed.</summary>
        public int AuditeSign { get; set; }
        public string AuditeSignst { get; set; } = "";
        public int AuditeCompleteSign { get; set; }
        public string AuditeComplete { get; set; } = "";
        public string AuditeReasonCode { get; set; } = "";
        public string AuditeReasonName { get; set; } = "";
        public string AuditeRemark { get; set; } = "";
        public bool AuditingChanged { get; set; }
        public bool IsChanged { get; set; }
        public string Signst { get; set; } = "";
        public string LastAuditeDate { get; set; } = "";
        public string LastAuditeManCode { get; set; } = "";
        public string LastAuditeManName { get; set; } = "";
        public string OptReasonCode { get; set; } = "";
        public string OptReasonName { get; set; } = "";
        public string OptRemark { get; set; } = "";
        /// <summary>Row thumbnail.</summary>
        public Image Pic { get; set; }
        /// <summary>Field values, CTFBillSubDetailInfo.</summary>
        public IList SJdetail { get; set; } = new ArrayList();
        /// <summary>Pictures, CTFBillPicDetailInfo.</summary>
        public IList PicDetail { get; set; } = new ArrayList();

        public string QualityString
        {
            get { return Quality == 0 ? "必备" : "非必备"; }
        }

        /// <summary>CTFEndDate as a date; null while CTFEndDate is empty.</summary>
        public DateTime? CTFEndDated
        {
            get { return ParseDate(CTFEndDate); }
            set { CTFEndDate = FormatDate(value); }
        }

        /// <summary>YAuditDate as a date; null while YAuditDate is empty.</summary>
        public DateTime? YAuditDated
        {
            get { return ParseDate(YAuditDate); }
            set { YAuditDate = FormatDate(value); }
        }

        public void Init()
        {
            SJdetail = new ArrayList();
            PicDetail = new ArrayList();
        }

        private static DateTime? ParseDate(string text)
        {
            DateTime date;
            if (DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }

        private static string FormatDate(DateTime? date)
        {
            return date.HasValue ? date.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) : "";
        }
    }
}
