namespace Galvilix.Model.QSM
{
    /// <summary>
    /// The editor of a certificate type's extra field.
    /// </summary>
    public enum CTFControlTypeEnum
    {
        文本 = 0,
        日期 = 1,
        下拉列表 = 2
    }
}
