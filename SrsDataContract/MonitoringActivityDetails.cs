namespace SrsDataContract
{
    /// <summary>
    /// Details of a monitored activity.
    /// </summary>
    public abstract class MonitoringActivityDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets the Container/Group Id of the entity under monitoring.
        /// </summary>
        public string ContainerId { get; set; }

        /// <summary>
        /// Gets or sets the hypervisor Id of the entity under monitoring.
        /// </summary>
        public string ProviderId { get; set; }

        /// <summary>
        /// Gets or sets the entity's Id under monitoring.
        /// </summary>
        public string EntityId { get; set; }

        /// <summary>
        /// Gets or sets the provider specific blob for the entity under monitoring.
        /// </summary>
        public string ProviderSpecificBlob { get; set; }

        /// <summary>
        /// Gets or sets the ActivityId of this job which needs to be monitored.
        /// </summary>
        public string ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the current correlationId for operation.
        /// </summary>
        public string CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the LogContext for the operation.
        /// </summary>
        public string SerializedLogContext { get; set; }

        /// <summary>
        /// Gets a shallow copy of the current MonitoringActivityDetails.
        /// </summary>
        /// <returns>A new monitored activity, which is a copy of the current instance.</returns>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Details of a Initial Replication activity.
    /// </summary>
    public class InitialReplicationDetails : MonitoringActivityDetails
    {
    }

    /// <summary>
    /// Details of a Restore activity.
    /// </summary>    
    public class RestoreDetails : MonitoringActivityDetails
    {
    }

    /// <summary>
    /// Details of a Resync activity.
    /// </summary>    
    public class ResyncDetails : MonitoringActivityDetails
    {
    }
}
