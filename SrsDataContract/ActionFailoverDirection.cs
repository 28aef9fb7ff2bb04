namespace SrsDataContract
{
    /// <summary>
    /// Represents the failover direction.
    /// </summary>
    public enum ActionFailoverDirection
    {
        None,
        PrimaryToSecondary,
        SecondaryToPrimary,
        All
    }
}
