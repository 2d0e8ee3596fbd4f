using System;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// The value of one extra field of a bill card.
    /// </summary>
    [Serializable]
    public class CTFBillSubDetailInfo
    {
        public string BillNumber { get; set; } = "";
        public int InsideID { get; set; }
        public int InfoID { get; set; }
        public string InfoName { get; set; } = "";
        public string InfoData { get; set; } = "";
        public CTFControlTypeEnum ControlType { get; set; }
        public int SubJionSequence { get; set; }
        public DateTime Dated { get; set; }
    }
}
