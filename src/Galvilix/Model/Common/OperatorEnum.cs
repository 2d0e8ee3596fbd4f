namespace Galvilix.Model.Common
{
    /// <summary>
    /// Comparison of a query condition; the member names are the texts shown to the user.
    /// </summary>
    public enum OperatorEnum
    {
        等于 = 0,
        大于 = 1,
        大于等于 = 2,
        小于 = 3,
        小于等于 = 4,
        不等于 = 5,
        左包含 = 6,
        左不包含 = 7,
        右包含 = 8,
        右不包含 = 9,
        包含 = 10,
        不包含 = 11,
        介于 = 12,
        在列表中 = 13,
        不在列表中 = 14
    }
}
