namespace SrsDataContract
{
    /// <summary>
    /// Represents the direction in which failover happens.
    /// </summary>
    public enum FailoverDirection
    {
        PrimaryToSecondary = 0x01,
        SecondaryToPrimary = 0x02
    }
}
