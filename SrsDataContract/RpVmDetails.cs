/*
 * Identifies one VM in a replication group by id and name, with the ids of its fabric replication
 * group, replication provider, container, profile, replication group and fabric. Members with
 * higher Order values are written after lower ones.
 */
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract]
    public class RpVmDetails : BaseSrsDataContract
    {
        public RpVmDetails()
            : base()
        {
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FabricReplicationGroupId { get; set; }

        [DataMember(Order = 2)]
        public string ReplicationProviderId { get; set; }

        [DataMember(Order = 3)]
        public string ContainerId { get; set; }

        [DataMember(Order = 3)]
        public string ProfileId { get; set; }

        [DataMember(Order = 4)]
        public string ReplicationGroupId { get; set; }

        [DataMember(Order = 4)]
        public string FabricId { get; set; }

        /// <summary>
        /// Prints only id, name, fabric replication group id and provider id, four lines in all;
        /// RpFabricReplicationGroupDetails appends this text for each of its VMs.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Id: " + this.Id);
            sb.AppendLine("Name: " + this.Name);
            sb.AppendLine("FabricReplicationGroupId: " + this.FabricReplicationGroupId);
            sb.AppendLine("ReplicationProviderId: " + this.ReplicationProviderId);
            return sb.ToString();
        }
    }
}
