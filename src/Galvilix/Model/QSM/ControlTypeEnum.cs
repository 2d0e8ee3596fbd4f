namespace Galvilix.Model.QSM
{
    /// <summary>
    /// The editor of a detail-query condition.
    /// </summary>
    public enum ControlTypeEnum
    {
        文本框 = 0,
        日期控件 = 1,
        数据源输入框 = 2,
        复选框 = 3,
        数据源多选框 = 4,
        下拉多选框 = 5
    }
}
