/*
 * A secondary IP configuration with its source subnet, static IP, allocation type and IP version
 * alongside the recovery subnet, static IP, public IP id and load-balancer pool ids, serialized
 * under the contract name SecondaryIPConfig. IsSeletedForFailover has Order 2, so it is written
 * after the other members. ToString prints every member as an indented trace block.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract(
        Name = "SecondaryIPConfig",
        Namespace = "http://schemas.datacontract.org/2004/07/SrsReplicationProviders")]
    public class SecondaryIPConfig
    {
        [DataMember]
        public string IPConfigName { get; set; }

        [DataMember]
        public string SubnetId { get; set; }

        [DataMember]
        public string SubnetName { get; set; }

        [DataMember]
        public string StaticIPAddress { get; set; }

        [DataMember]
        public EthernetAddressType AllocationType { get; set; }

        [DataMember]
        public IPAddressVersion IPVersion { get; set; }

        [DataMember]
        public string RecoverySubnetId { get; set; }

        [DataMember]
        public string RecoverySubnetName { get; set; }

        [DataMember]
        public string RecoveryStaticIPAddress { get; set; }

        [DataMember]
        public string RecoveryPublicIpAddressId { get; set; }

        [DataMember]
        public List<string> RecoveryLBBackendAddressPoolIds { get; set; }

        /// <summary>
        /// A plain bool, so it reads as false when absent from the serialized data.
        /// </summary>
        [DataMember(Order = 2)]
        public bool IsSeletedForFailover { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("        IPConfigName           : " + this.IPConfigName);
            sb.AppendLine("        IsSeletedForFailover           : " + this.IsSeletedForFailover.ToString());
            // Source subnet, static IP, allocation type and version print first, then the recovery
            // values.
            sb.AppendLine("        SubnetId           : " + this.SubnetId);
            sb.AppendLine("        SubnetName           : " + this.SubnetName);
            sb.AppendLine("        StaticIPAddress           : " + this.StaticIPAddress);
            sb.AppendLine("        AllocationType           : " + this.AllocationType.ToString());
            sb.AppendLine("        IPVersion           : " + this.IPVersion.ToString());
            sb.AppendLine("        RecoveryStaticIPAddress           : " + this.RecoveryStaticIPAddress);
            sb.AppendLine("        RecoveryPublicIpAddressId           : " + this.RecoveryPublicIpAddressId);
            sb.AppendLine("        RecoverySubnetId           : " + this.RecoverySubnetId);
            sb.AppendLine("        RecoverySubnetName           : " + this.RecoverySubnetName);
            // A null pool list prints empty rather than making string.Join throw; three ids print
            // as "a, b, c".
            sb.AppendLine("        RecoveryLBBackendAddressPoolIds           : " + string.Join(", ", this.RecoveryLBBackendAddressPoolIds ?? new List<string>()));

            return sb.ToString();
        }
    }
}
