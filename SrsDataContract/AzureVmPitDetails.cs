using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// This class has the parameters of Azure Point in Time that was created for
    /// a protected Replication group.
    /// </summary>
    [Obsolete("For M7 backward compatibility. Use VmRecoveryPointDetails instead.")]
    [DataContract]
    public class AzureVmPitDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets unique ID for this PIT.
        /// For A2A, GUID for E2E based VM PIT.
        /// FOR A2A HRM, GUID of Azure recovery point.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the sequence ID for this PIT.
        /// For A2A, E2E PIT.SequenceId.
        /// FOR A2A HRM, number of hours since epoch.
        /// </summary>
        [DataMember]
        public long SequenceId { get; set; }

        /// <summary>
        /// Gets or sets whether this PIT is app-consistent or crash-consistent.
        /// </summary>
        [DataMember]
        public bool IsAppConsistent { get; set; }

        /// <summary>
        /// Gets or sets whether or not this recovery point was created as a result of failover.
        /// </summary>
        [DataMember]
        public bool IsFailedoverPit { get; set; }

        /// <summary>
        /// Gets or sets time of replication.
        /// </summary>
        [DataMember]
        public DateTime? ReplicationTime { get; set; }

        public AzureVmPitDetails() : base()
        {
        }
    }
}
