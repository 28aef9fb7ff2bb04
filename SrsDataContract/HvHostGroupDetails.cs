using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Hyper-V host group details.
    /// </summary>
    [DataContract]
    public class HvHostGroupDetails : EntityDetails
    {
        /// <summary>
        /// Node details.
        /// </summary>
        [DataMember]
        public List<HvHostDetails> HostDetailsList { get; set; }

        /// <summary>
        /// Cluster details.
        /// </summary>
        [DataMember]
        public List<HvClusterDetails> ClusterDetailsList { get; set; }

        /// <summary>
        /// Holds any exception that happened while fabric refresh
        /// </summary>
        [DataMember]
        public string Exception { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public HvHostGroupDetails()
        {
            this.HostDetailsList = new List<HvHostDetails>();
            this.ClusterDetailsList = new List<HvClusterDetails>();
        }
    }
}
