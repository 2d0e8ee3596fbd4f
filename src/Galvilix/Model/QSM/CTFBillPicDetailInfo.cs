using System;
using System.Drawing;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// A picture of a bill card. IsNewPic (true on a new object) marks a picture whose bytes are
    /// still to be read: from the local file PicPath when saving, from the store when loading.
    /// </summary>
    [Serializable]
    public class CTFBillPicDetailInfo
    {
        public int PicSequence { get; set; }
        public string PicPath { get; set; } = "";
        public string PicRemark { get; set; } = "";
        public bool IsNewPic { get; set; } = true;
        public byte[] Bt { get; set; }
        public Image Pic { get; set; }
    }
}
