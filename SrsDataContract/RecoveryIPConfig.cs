/*
 * One IP configuration to apply on recovery: replica static IP, public IP id, load-balancer pool
 * ids, name, primary flag, subnet and failover selection, serialized under the contract name
 * RecoveryIPConfig. ToString writes all eight members as an indented trace block.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract(
        Name = "RecoveryIPConfig",
        Namespace = "http://schemas.datacontract.org/2004/07/SrsReplicationProviders")]
    public class RecoveryIPConfig
    {
        [DataMember]
        public string ReplicaNicStaticIPAddress { get; set; }

        [DataMember]
        public string RecoveryPublicIpAddressId { get; set; }

        [DataMember]
        public List<string> RecoveryLBBackendAddressPoolIds { get; set; }

        /// <summary>
        /// Order 2 and Order 3 members serialize after the three unordered ones, group by group.
        /// </summary>
        [DataMember(Order = 2)]
        public string IPConfigName { get; set; }

        [DataMember(Order = 2)]
        public bool? IsPrimary { get; set; }

        [DataMember(Order = 2)]
        public string RecoverySubnetId { get; set; }

        [DataMember(Order = 2)]
        public string RecoverySubnetName { get; set; }

        [DataMember(Order = 3)]
        public bool IsSeletedForFailover { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("        IPConfigName           : " + this.IPConfigName);
            // A null IsPrimary prints as nothing, since ToString on a null Nullable<bool> returns
            // an empty string.
            sb.AppendLine("        IsPrimary           : " + this.IsPrimary.ToString());
            sb.AppendLine("        IsSeletedForFailover           : " + this.IsSeletedForFailover.ToString());
            sb.AppendLine("        ReplicaNicStaticIPAddress           : " + this.ReplicaNicStaticIPAddress);
            sb.AppendLine("        RecoveryPublicIpAddressId           : " + this.RecoveryPublicIpAddressId);
            sb.AppendLine("        RecoverySubnetId           : " + this.RecoverySubnetId);
            sb.AppendLine("        RecoverySubnetName           : " + this.RecoverySubnetName);
            // A null pool list prints empty instead of making string.Join throw.
            sb.AppendLine("        RecoveryLBBackendAddressPoolIds           : " + string.Join(", ", this.RecoveryLBBackendAddressPoolIds ?? new List<string>()));

            return sb.ToString();
        }
    }
}
