using System;
using System.Runtime.Serialization;

namespace SrsDataContract.Polaris
{
    /// <summary>
    /// Replication state of one virtual machine, as the replication provider reads and writes it.
    /// </summary>
    [DataContract]
    public class ReplicatedVmState
    {
        [DataMember]
        public string VmId { get; set; }

        /// <summary>
        /// Replicating, FailedOver or FailbackPrepared.
        /// </summary>
        [DataMember]
        public string State { get; set; }

        [DataMember]
        public DateTime? LastRecoveryPointUtc { get; set; }

        [DataMember]
        public double? ReplicationLagSeconds { get; set; }
    }
}
