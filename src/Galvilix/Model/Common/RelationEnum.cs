namespace Galvilix.Model.Common
{
    /// <summary>
    /// How a query condition joins the one before it; the member names are the texts shown to the user.
    /// </summary>
    public enum RelationEnum
    {
        并且 = 0,
        或者 = 1
    }
}
