namespace Galvilix.IManager.QSM
{
    /// <summary>
    /// Certificate-type manager as an injection point of the browse form.
    /// </summary>
    public interface IManagerCTFType
    {
    }
}
