using System;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// An extra field defined for a certificate type (tbCTFTypeSubJion).
    /// </summary>
    [Serializable]
    public class CTFTypeSubJionInfo
    {
        public int InfoID { get; set; }
        public string InfoName { get; set; } = "";
        public CTFControlTypeEnum ControlType { get; set; }
        public int SequenceNumber { get; set; }
        /// <summary>The default text, or for a list "key,text;key,text;" with the first text as default.</summary>
        public string ControlDefaultData { get; set; } = "";
    }
}
