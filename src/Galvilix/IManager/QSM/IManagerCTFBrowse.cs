namespace Galvilix.IManager.QSM
{
    /// <summary>
    /// Browse manager as an injection point of the query-condition form.
    /// </summary>
    public interface IManagerCTFBrowse
    {
    }
}
