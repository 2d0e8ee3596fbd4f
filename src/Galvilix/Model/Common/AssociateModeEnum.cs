namespace Galvilix.Model.Common
{
    /// <summary>
    /// What a lookup (联想) searches.
    /// </summary>
    public enum AssociateModeEnum
    {
        /// <summary>Supplier certificate types by code.</summary>
        Code,
        /// <summary>Supplier certificate types by name.</summary>
        Name,
        /// <summary>Certificate types mapped to a category.</summary>
        QSM_CTF_TYPE_C_BY_GOODS,
        /// <summary>Goods certificate types by code.</summary>
        QSM_CTF_TYPE_C_N,
        /// <summary>Goods certificate types by name.</summary>
        QSM_CTF_TYPE_NAME,
        /// <summary>Categories by code.</summary>
        简码配置索证物品选择,
        /// <summary>Categories by name.</summary>
        简码配置索证物品选择名称,
        简码配置物品选择,
        简码配置物品名称选择,
        简码配置货号选择,
        简码配置条码选择,
        /// <summary>The supplier's goods by code.</summary>
        CTFGoodsCode,
        CTFGoodsName,
        CTFGoodsNo,
        CTFGoodsBar
    }
}
