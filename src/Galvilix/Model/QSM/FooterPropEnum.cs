namespace Galvilix.Model.QSM
{
    /// <summary>
    /// The footer summary of a detail-query field.
    /// </summary>
    public enum FooterPropEnum
    {
        所有 = 0,
        不统计 = 1,
        /// <summary>No footer summary.</summary>
        无 = 2
    }
}
