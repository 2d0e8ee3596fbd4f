using System;
using System.Drawing;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// A picture (tbCTFPic) of a stored certificate. PicPath is the file name in the picture folder.
    /// </summary>
    [Serializable]
    public class CTFPicInfo
    {
        public int PicSequence { get; set; }
        public string PicPath { get; set; } = "";
        public string PicRemark { get; set; } = "";
        public byte[] Bt { get; set; }
        public Image Pic { get; set; }
    }
}
