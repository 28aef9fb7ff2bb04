/*
 * Describes one fabric replication group: its name, ids, container, replication provider, profile,
 * protection state and the VMs it holds as RpVmDetails. ToString prints the name and ids, then
 * each VM's own multi-line text.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Text;
using SrsDataContract.ProtectionState;

namespace SrsDataContract
{
    [DataContract]
    public class RpFabricReplicationGroupDetails : BaseSrsDataContract
    {
        public RpFabricReplicationGroupDetails()
            : base()
        {
            this.VmDetails = new List<RpVmDetails>();
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FabricReplicationGroupId { get; set; }

        [DataMember]
        public string ContainerId { get; set; }

        [DataMember]
        public List<RpVmDetails> VmDetails { get; set; }

        [DataMember(Order = 2)]
        public string ReplicationProviderId { get; set; }

        [DataMember(Order = 2)]
        public string ProfileId { get; set; }

        [DataMember(Order = 3)]
        public ProtectedEntityState ProtectionState { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Name: " + this.Name);
            sb.AppendLine("FabricReplicationGroupId: " + this.FabricReplicationGroupId);
            sb.AppendLine("ContainerId: " + this.ContainerId);
            // Needs VmDetails to be non-null; the constructor's empty list covers new instances,
            // and with no VMs only the three header lines appear. Provider, profile and protection
            // state are not printed.
            foreach (RpVmDetails vm in this.VmDetails)
            {
                sb.AppendLine(vm.ToString());
            }
            return sb.ToString();
        }
    }
}
