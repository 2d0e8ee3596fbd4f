namespace LANVELIN.WinClient.Common.AssociateControl
{
    /// <summary>
    /// Keys of a lookup's CurrentConditions (used through ToString()).
    /// </summary>
    public enum AssociateConditionEnum
    {
        SupplierCode,
        GoodsCode,
        Input1,
        Input15,
        /// <summary>The typed text.</summary>
        关键字,
        供应链,
        零售,
        会员,
        积分,
        酒店,
        餐饮
    }
}
