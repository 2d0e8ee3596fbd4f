using System;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// The value of one extra field (tbCTFSubJion) of a stored certificate.
    /// </summary>
    [Serializable]
    public class CTFSubInfo
    {
        public int InfoID { get; set; }
        public string InfoName { get; set; } = "";
        public string InfoData { get; set; } = "";
    }
}
