using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// This class has the parameters of Azure VM recovery point that was created for
    /// a protected Replication group.
    /// </summary>
    [DataContract]
    public class VmRecoveryPointDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets unique ID for this recovery point.
        /// </summary>
        [DataMember]
        public string RecoveryPointId { get; set; }

        /// <summary>
        /// Gets or sets time of the recovery point.
        /// </summary>
        [DataMember]
        public System.DateTime RecoveryPointTime { get; set; }

        /// <summary>
        /// Gets or sets the ID of the replication Provider for this VM.
        /// </summary>
        [DataMember]
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Gets or sets the provider specific details.
        /// </summary>
        [DataMember]
        public string ProviderDetails { get; set; }

        /// <summary>
        /// Gets or sets recovery point type.
        /// </summary>
        [DataMember(Order = 2)]
        public string RecoveryPointType { get; set; }
    }
}
