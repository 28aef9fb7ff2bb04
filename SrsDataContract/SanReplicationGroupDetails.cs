using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Class to contain information of a San replicated group.
    /// </summary>
    [DataContract]
    public class SanReplicationGroupDetails : BaseSrsDataContract
    {
        public SanReplicationGroupDetails() : base()
        {
            this.Luns = new List<LunDetails>();
        }

        /// <summary>
        /// Gets or sets LUNs part of this group
        /// </summary>
        [DataMember]
        public List<LunDetails> Luns { get; set; }
    }
}
