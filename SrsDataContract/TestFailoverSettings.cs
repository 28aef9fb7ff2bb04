/*
 * Settings for a test failover: target network, subnet, security group, accelerated networking, IP
 * configurations and the NIC name, resource group and reuse choice, serialized as
 * TestFailoverSettings. ToString writes a four-space-indented header followed by each IP
 * configuration's own eight-space-indented block.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract(
        Name = "TestFailoverSettings",
        Namespace = "http://schemas.datacontract.org/2004/07/SrsReplicationProviders")]
    public class TestFailoverSettings
    {
        [DataMember]
        public string VMNetworkId { get; set; }

        [DataMember]
        public string VmSubnetName { get; set; }

        [DataMember]
        public string NetworkSecurityGroupId { get; set; }

        [DataMember]
        public bool? IsAcceleratedNetworkingEnabled { get; set; }

        [DataMember]
        public List<RecoveryIPConfig> IPConfigs { get; set; }

        /// <summary>
        /// Order 2 members serialize after the five unordered ones.
        /// </summary>
        [DataMember(Order = 2)]
        public string NicName { get; set; }

        [DataMember(Order = 2)]
        public string NicResourceGroupName { get; set; }

        [DataMember(Order = 2)]
        public bool ReuseExistingNic { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("    TestVMNetworkId: " + this.VMNetworkId);
            sb.AppendLine("    TestVMSubnetName: " + this.VmSubnetName);
            sb.AppendLine("    TestNetworkSecurityGroupId: " + this.NetworkSecurityGroupId);
            sb.AppendLine("    TestIsAcceleratedNetworkingEnabled: " + this.IsAcceleratedNetworkingEnabled.ToString());
            sb.AppendLine("    NicName: " + this.NicName);
            sb.AppendLine("    NicResourceGroupName: " + this.NicResourceGroupName);
            sb.AppendLine("    ReuseExistingNic: " + this.ReuseExistingNic.ToString());

            sb.AppendLine("    TestIPConfigs           : ");
            // The null-conditional call skips the loop when IPConfigs is null, leaving only the
            // header; a null entry appends an empty line, since AppendLine with null writes just
            // the line break.
            this.IPConfigs?.ForEach(ipconfig =>
            {
                sb.AppendLine(ipconfig?.ToString());
            });

            return sb.ToString();
        }
    }
}
