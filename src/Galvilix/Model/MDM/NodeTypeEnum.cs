namespace Galvilix.Model.MDM
{
    /// <summary>
    /// The kind of an organisation node.
    /// </summary>
    public enum NodeTypeEnum
    {
        Root = 0
    }
}
