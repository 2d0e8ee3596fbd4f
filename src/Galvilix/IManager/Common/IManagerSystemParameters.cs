namespace Galvilix.IManager.Common
{
    /// <summary>
    /// System-parameter manager as an injection point of the browse form.
    /// </summary>
    public interface IManagerSystemParameters
    {
    }
}
