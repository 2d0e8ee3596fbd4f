namespace LANVELIN.WinClient.Common.AssociateControl
{
    /// <summary>
    /// State of a lookup when it raises Associated.
    /// </summary>
    public enum AssociateStateEnum
    {
        /// <summary>A row was picked.</summary>
        OK
    }
}
