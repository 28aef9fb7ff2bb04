using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    [Obsolete("For backward compatibility till M4 DRAs.")]
    public class ReplicationProviderAndPUPair
    {
        /// <summary>
        /// Gets or sets the replication provider ID.
        /// </summary>
        [DataMember]
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Gets or sets the protection unit ID.
        /// </summary>
        [DataMember]
        public string ProtectionUnitId { get; set; }
    }
}
