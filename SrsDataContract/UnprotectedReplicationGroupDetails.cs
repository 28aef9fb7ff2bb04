using SrsDataContract.Dra;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Class to contain information of an unprotected group on storage.
    /// </summary>
    [DataContract]
    public class UnprotectedReplicationGroupDetails : BaseSrsDataContract
    {
        public UnprotectedReplicationGroupDetails()
            : base()
        {
            this.Luns = new List<LunDetails>();
            this.GroupType = FabricReplicationGroupType.Lun.ToString();
        }

        /// <summary>
        /// Gets or sets fabric ID
        /// </summary>
        [DataMember]
        public string FabricId { get; set; }

        /// <summary>
        /// Gets or sets container ID
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }

        /// <summary>
        /// Gets or sets friendly name of this entity
        /// </summary>
        [DataMember]
        public string FabricReplicationGroupName { get; set; }

        /// <summary>
        /// Gets or sets ID of this entity
        /// </summary>
        [DataMember]
        public string FabricReplicationGroupId { get; set; }

        /// <summary>
        /// Gets or sets LUNs partof this group
        /// </summary>
        [DataMember]
        [System.Obsolete("Remove after 1506 portal upgrade. Use GroupType and GroupBlob instead.")]
        public List<LunDetails> Luns { get; set; }

        /// <summary>
        /// Gets or sets type of the storage unit group.
        /// </summary>
        [DataMember(Order = 2)]
        public string GroupType { get; set; }

        /// <summary>
        /// Gets or sets blob containing type-specific details of the storage unit group.
        /// </summary>
        [DataMember(Order = 2)]
        public string GroupBlob { get; set; }

        /// <summary>
        /// Returns string value
        /// </summary>
        /// <returns>String value</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("Name                     : " + this.FabricReplicationGroupName);
            sb.AppendLine("FabricId                 : " + this.FabricId);
            sb.AppendLine("ContainerId              : " + this.ContainerId);
            sb.AppendLine("FabricReplicationGroupId : " + this.FabricReplicationGroupId);
            sb.AppendLine("GroupType                : " + this.GroupType);
            sb.AppendLine("----------------------------");
            sb.AppendLine("GroupBlob:");
            sb.AppendLine(this.GroupBlob);
            sb.AppendLine("----------------------------");

            return sb.ToString();
        }
    }
}
