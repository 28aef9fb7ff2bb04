using System.Collections.Generic;

namespace SrsDataContract
{
    /// <summary>
    /// Azure Site Recovery Replication Provider IntegrityMonitoring Job Details
    /// </summary>    
    public class MonitoringJobs : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets the PendingInitialReplication groups list
        /// </summary>
        public List<InitialReplicationDetails> PendingIr { get; set; }

        /// <summary>
        /// Gets or sets the PendingRestore groups list
        /// </summary>
        public List<RestoreDetails> PendingRestore { get; set; }

        /// <summary>
        /// Gets or sets the PendingResync groups list
        /// </summary>
        public List<ResyncDetails> PendingResync { get; set; }
    }
}
