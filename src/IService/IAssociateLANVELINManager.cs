namespace LANVELIN.IService
{
    /// <summary>
    /// The lookup (联想) service the lookup controls query.
    /// </summary>
    public interface IAssociateLANVELINManager
    {
    }
}
