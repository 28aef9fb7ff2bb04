namespace SrsDataContract
{
    /// <summary>
    /// Represents the failover type.
    /// </summary>
    public enum FailoverType
    {
        None = 0x00,
        Test = 0x01,
        Planned = 0x02,
        Unplanned = 0x04,
        Failback = 0x08
    }
}
