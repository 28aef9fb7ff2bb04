namespace SrsDataContract
{
    /// <summary>
    /// Defines the Job input for GetreplicaHostNameDraJobInput
    /// </summary>
    public class GetreplicaHostNameDraJobInput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets PlacementProperties
        /// </summary>
        public PlacementProperties PlacementProperties { get; set; }
    }

    /// <summary>
    /// Defines the Job output for GetreplicaHostNameDraJobInput
    /// </summary>
    public class GetreplicaHostNameDraOutput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets RecoveryConnectionPoint
        /// </summary>
        public string RecoveryConnectionPoint { get; set; }
    }
}
