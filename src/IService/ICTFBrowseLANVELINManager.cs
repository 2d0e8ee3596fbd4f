using System.Collections;
using System.Data;
using Galvilix.Model.QSM;

namespace LANVELIN.IService
{
    /// <summary>
    /// The certificate browse service.
    /// </summary>
    public interface ICTFBrowseLANVELINManager
    {
        /// <summary>
        /// The stored certificates matching the class flags (ctffl: IsSupplier, IsCategory, IsGoods,
        /// isgoodsRelationCtf, iscategoryRelationCtf), the status flags (ctfzt: Nomal, Ywaring,
        /// Cwaring, PassOvdate), the left match of txt on the field dConds ("goodsCode", "goodsName",
        /// "barCode") and the where-fragment detailConditions (aliases ctf. and gc.).
        /// </summary>
        DataTable Query(IDictionary ctffl, IDictionary ctfzt, string dConds, string txt, string today, string waringDay, string detailConditions);

        /// <summary>Today as yyyyMMdd.</summary>
        string CurrentTime();

        /// <summary>The warning days (parameter CTFWARNINGDAY).</summary>
        string WaringDays { get; }

        /// <summary>The name of an extra field.</summary>
        string LoadCtfInfoName(int infoID);

        /// <summary>PicSequence → bytes for the CTFPicInfo entries; pictures that cannot be read are left out.</summary>
        Hashtable Pictable(IList picDetail);

        /// <summary>The bytes of one picture, or null.</summary>
        byte[] PictBtye(CTFPicInfo pic);

        /// <summary>Adds one to QueryTimes of the certificate info.CTFID.</summary>
        void UpdateQueryTimes(CTFInfo info);
    }
}
