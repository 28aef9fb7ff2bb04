/*
 * Describes one VM network adapter across its source, recovery and test-failover sides. This
 * covers addresses, subnets, network security groups, load-balancer pools, NIC reuse choices, tags
 * and secondary IP configurations. Higher DataMember Order values are placed after lower ones in
 * the serialized form, and members sharing a value are sorted by name. IsSelectedByUser reads the
 * failover selection string, and ToString writes a labeled log dump in which several labels differ
 * from the member names.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    public class VMNicPartialDetails : BaseSrsDataContract
    {
        /// <summary>
        /// NicId through VmSubnetName are public fields with no DataMember attribute, as are the
        /// address types and NICType below, unlike VMNetworkName.
        /// </summary>
        public string NicId;
        public string VMNetworkId;
        public string VmSubnetId;
        public string VmSubnetName;
        [DataMember(Order = 3)]
        public string VMNetworkName;

        public EthernetAddressType IP4AddressType { get; set; }
        public EthernetAddressType IP6AddressType { get; set; }
        public NICType NICType { get; set; }
        [DataMember(Order = 2)]
        public string StaticIPAddress { get; set; }
        [DataMember(Order = 3)]
        public string ReplicaNicId { get; set; }
        [DataMember(Order = 3)]
        public string RecoveryVMNetworkId { get; set; }
        [DataMember(Order = 3)]
        public string RecoveryVmSubnetId { get; set; }
        [DataMember(Order = 3)]
        public string RecoveryVmSubnetName { get; set; }
        [DataMember(Order = 3)]
        public string ReplicaNicStaticIPAddress { get; set; }
        /// <summary>
        /// A free-form string; IsSelectedByUser treats only the exact value "SelectedByUser" as a
        /// user choice.
        /// </summary>
        [DataMember(Order = 3)]
        public string SelectionTypeForFailover { get; set; }
        [DataMember(Order = 4)]
        public string FabricSpecificDetails { get; set; }
        /// <summary>
        /// Nullable, so an unset choice is distinct from false and prints as an empty value.
        /// </summary>
        [DataMember(Order = 5)]
        public bool? EnableAcceleratedNetworkingOnRecovery { get; set; }
        [DataMember(Order = 6)]
        public string RecoveryPublicIpAddressId { get; set; }
        [DataMember(Order = 6)]
        public string RecoveryNetworkSecurityGroupId { get; set; }
        [DataMember(Order = 6)]
        public List<string> RecoveryLBBackendAddressPoolIds { get; set; }
        [DataMember(Order = 7)]
        public string TfoVMSubnetName { get; set; }
        [DataMember(Order = 7)]
        public string TfoNetworkSecurityGroupId { get; set; }
        [DataMember(Order = 7)]
        public bool? EnableAcceleratedNetworkingOnTfo { get; set; }
        [DataMember(Order = 7)]
        public List<RecoveryIPConfig> TfoIPConfigs { get; set; }
        [DataMember(Order = 8)]
        public string RecoveryNicName { get; set; }
        [DataMember(Order = 8)]
        public string RecoveryNicResourceGroupName { get; set; }
        /// <summary>
        /// ReuseExistingNic and ReuseExistingNicInTfo are plain bools, so an unset value reads as
        /// false.
        /// </summary>
        [DataMember(Order = 8)]
        public bool ReuseExistingNic { get; set; }
        [DataMember(Order = 8)]
        public string TfoNicName { get; set; }
        [DataMember(Order = 8)]
        public string TfoNicResourceGroupName { get; set; }
        [DataMember(Order = 8)]
        public bool ReuseExistingNicInTfo { get; set; }
        [DataMember(Order = 9)]
        public Dictionary<string, string> Tags { get; set; }
        [DataMember(Order = 10)]
        public string CustomNicName { get; set; }
        [DataMember(Order = 11)]
        public List<SecondaryIPConfig> SecondaryIPConfigs { get; set; }

        /// <summary>
        /// Uses ordinal, case-sensitive equality, so "selectedbyuser" or a null value gives false.
        /// </summary>
        public bool IsSelectedByUser()
        {
            return (this.SelectionTypeForFailover == "SelectedByUser");
        }

        /// <summary>
        /// Some labels rename their members: VMNetworkId and VMNetworkName print as
        /// SourceVmNetworkId and SourceVmNetworkName, and RecoveryVMNetworkId prints as
        /// TargetVmNetworkId. The Tfo security group, accelerated-networking flag and IP configs
        /// print under Test labels. IP6AddressType and TfoVMSubnetName are not printed.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("NicId: " + this.NicId);
            strBuilder.AppendLine("SourceVmNetworkId               : " + this.VMNetworkId);
            strBuilder.AppendLine("SourceVmNetworkName             : " + this.VMNetworkName);
            strBuilder.AppendLine("VmSubnetId                      : " + this.VmSubnetId);
            strBuilder.AppendLine("VmSubnetName                    : " + this.VmSubnetName);
            strBuilder.AppendLine("IP4AddressType                  : " + this.IP4AddressType.ToString());
            strBuilder.AppendLine("StaticIPAddress                 : " + this.StaticIPAddress);
            strBuilder.AppendLine("NICType                         : " + this.NICType.ToString());
            strBuilder.AppendLine("ReplicaNicId                    : " + this.ReplicaNicId);
            strBuilder.AppendLine("TargetVmNetworkId               : " + this.RecoveryVMNetworkId);
            strBuilder.AppendLine("RecoveryVmSubnetId              : " + this.RecoveryVmSubnetId);
            strBuilder.AppendLine("RecoveryVmSubnetName            : " + this.RecoveryVmSubnetName);
            strBuilder.AppendLine("ReplicaNicStaticIPAddress       : " + this.ReplicaNicStaticIPAddress);
            strBuilder.AppendLine("SelectionTypeForFailover        : " + this.SelectionTypeForFailover);
            strBuilder.AppendLine("FabricSpecificDetails           : " + this.FabricSpecificDetails);
            strBuilder.AppendLine("AcceleratedNetworkingEnabled    : " + this.EnableAcceleratedNetworkingOnRecovery.ToString());
            strBuilder.AppendLine("RecoveryPublicIpAddressId           : " + this.RecoveryPublicIpAddressId);
            strBuilder.AppendLine("RecoveryNetworkSecurityGroupId           : " + this.RecoveryNetworkSecurityGroupId);
            // Pool ids are joined with commas, so ["a", "b"] prints as "a, b", and a null list
            // prints nothing after the label.
            strBuilder.AppendLine("RecoveryBackendAddressPoolId           : " + string.Join(", ", this.RecoveryLBBackendAddressPoolIds ?? new List<string>()));
            strBuilder.AppendLine("TestNetworkSecurityGroupId           : " + this.TfoNetworkSecurityGroupId);
            strBuilder.AppendLine("EnableAcceleratedNetworkingOnTestFailover           : " + this.EnableAcceleratedNetworkingOnTfo.ToString());
            strBuilder.AppendLine("RecoveryNicName                                       : " + this.RecoveryNicName);
            strBuilder.AppendLine("RecoveryNicResourceGroupName                          : " + this.RecoveryNicResourceGroupName);
            strBuilder.AppendLine("ReuseExistingNic                                    : " + this.ReuseExistingNic.ToString());
            strBuilder.AppendLine("TfoNicName                                       : " + this.TfoNicName);
            strBuilder.AppendLine("TfoNicResourceGroupName                          : " + this.TfoNicResourceGroupName);
            strBuilder.AppendLine("ReuseExistingNicInTfo                                    : " + this.ReuseExistingNicInTfo.ToString());
            // Both list headers print even when their list is null, and each entry gets its own
            // line. In the test list, a null entry prints an empty line through the
            // null-conditional call.
            strBuilder.AppendLine("SecondaryIPConfigs           : ");
            this.SecondaryIPConfigs?.ForEach(ipconfig => strBuilder.AppendLine(ipconfig.ToString()));
            strBuilder.AppendLine("TestIPConfigs           : ");
            TfoIPConfigs?.ForEach(ipconfig => strBuilder.AppendLine(ipconfig?.ToString()));
            // The Tags header appears only when the dictionary exists. Each pair prints as key :
            // value, for example "env : prod".
            if (Tags != null)
            {
                strBuilder.AppendLine("Tags                 : ");
                foreach (var entry in Tags)
                {
                    strBuilder.AppendLine(entry.Key + " : " + entry.Value);
                }
            }
            strBuilder.AppendLine("CustomNicName            : " + this.CustomNicName);

            return strBuilder.ToString();
        }
    }
}
