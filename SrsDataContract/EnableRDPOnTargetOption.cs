namespace SrsDataContract
{
    public enum EnableRDPOnTargetOption
    {
        /// <summary>
        /// RDP on target always off.
        /// </summary>
        Never,

        /// <summary>
        /// RDP on target ON for test failover.
        /// </summary>
        OnlyOnTestFailover,

        /// <summary>
        /// RDP on target always on, wont get changed by API.
        /// </summary>
        Always
    }
}
