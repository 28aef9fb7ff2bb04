/*
 * Serializable link from one cloud ID to a list of replication provider and protection unit pairs,
 * kept as an obsolete type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    [Obsolete("For backward compatibility till M4 DRAs.")]
    public class CloudAndPUInfo : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets the cloud ID.
        /// </summary>
        [DataMember]
        public string CloudId { get; set; }

        [DataMember]
        public List<ReplicationProviderAndPUPair> ReplicationProviderAndPUIds { get; set; }

        /// <summary>
        /// Starts the list empty so pairs can be added at once; DataContractSerializer does not run
        /// this constructor when reading.
        /// </summary>
        public CloudAndPUInfo()
        {
            this.ReplicationProviderAndPUIds = new List<ReplicationProviderAndPUPair>();
        }
    }
}
