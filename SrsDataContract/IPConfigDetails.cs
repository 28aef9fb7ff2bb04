/*
 * Describes one NIC IP configuration across three settings: the source (subnet, static IP, address
 * type), recovery, and test failover (the Tfo members). Only Newtonsoft JSON names are declared;
 * no property carries DataMember, so a DataContractSerializer honouring the class attribute writes
 * none of them. ToString prints the three groups for traces but not IsSeletedForFailover.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace SrsDataContract
{
    [DataContract(Name = "IPConfigDetails", Namespace = "http://schemas.datacontract.org/2004/07/SrsReplicationProviders")]
    public class IPConfigDetails
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "isPrimary")]
        public bool IsPrimary { get; set; }

        [JsonProperty(PropertyName = "subnetName")]
        public string SubnetName { get; set; }

        [JsonProperty(PropertyName = "staticIPAddress")]
        public string StaticIPAddress { get; set; }

        [JsonProperty(PropertyName = "ipAddressType")]
        public string IPAddressType { get; set; }

        /// <summary>
        /// The JSON key is fixed by the attribute, so renaming the C# property leaves the wire name
        /// unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "isSeletedForFailover")]
        public bool IsSeletedForFailover { get; set; }

        [JsonProperty(PropertyName = "recoverySubnetName")]
        public string RecoverySubnetName { get; set; }

        [JsonProperty(PropertyName = "recoveryStaticIPAddress")]
        public string RecoveryStaticIPAddress { get; set; }

        /// <summary>
        /// The blank line does not detach the attribute; it still applies to RecoveryIPAddressType.
        /// </summary>
        [JsonProperty(PropertyName = "recoveryIPAddressType")]

        public string RecoveryIPAddressType { get; set; }

        [JsonProperty(PropertyName = "recoveryPublicIPAddressId")]
        public string RecoveryPublicIPAddressId { get; set; }

        /// <summary>
        /// Newtonsoft leaves this null when the key is absent, which is why ToString substitutes an
        /// empty list before joining.
        /// </summary>
        [JsonProperty(PropertyName = "recoveryLBBackendAddressPoolIds")]
        public List<String> RecoveryLBBackendAddressPoolIds { get; set; }

        [JsonProperty(PropertyName = "tfoSubnetName")]
        public string TfoSubnetName { get; set; }

        [JsonProperty(PropertyName = "tfoStaticIPAddress")]
        public string TfoStaticIPAddress { get; set; }

        [JsonProperty(PropertyName = "tfoPublicIPAddressId")]
        public string TfoPublicIPAddressId { get; set; }

        [JsonProperty(PropertyName = "tfoLBBackendAddressPoolIds")]
        public List<String> TfoLBBackendAddressPoolIds { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // Each line is indented eight spaces, as in the other IP configuration formatters
            // here, so the block reads as nested detail.
            sb.AppendLine("        Name           : " + this.Name);
            sb.AppendLine("        IsPrimary           : " + this.IsPrimary.ToString());
            sb.AppendLine("        SubnetName           : " + this.SubnetName);
            sb.AppendLine("        StaticIPAddress           : " + this.StaticIPAddress);
            sb.AppendLine("        IPAddressType           : " + this.IPAddressType);

            // Recovery values follow the source values and precede the test failover values,
            // grouping the output by setting.
            sb.AppendLine("        RecoverySubnetName           : " + this.RecoverySubnetName);
            sb.AppendLine("        RecoveryStaticIPAddress           : " + this.RecoveryStaticIPAddress);
            sb.AppendLine("        RecoveryIPAddressType           : " + this.RecoveryIPAddressType);
            sb.AppendLine("        RecoveryPublicIPAddressId           : " + this.RecoveryPublicIPAddressId);
            sb.AppendLine("        RecoveryLBBackendAddressPoolIds           : " + string.Join(", ", this.RecoveryLBBackendAddressPoolIds ?? new List<string>()));

            sb.AppendLine("        TfoSubnetName           : " + this.TfoSubnetName);
            sb.AppendLine("        TfoStaticIPAddress           : " + this.TfoStaticIPAddress);
            sb.AppendLine("        TfoPublicIPAddressId           : " + this.TfoPublicIPAddressId);
            sb.AppendLine("        TfoLBBackendAddressPoolIds           : " + string.Join(", ", this.TfoLBBackendAddressPoolIds ?? new List<string>()));

            return sb.ToString();
        }
    }
}
