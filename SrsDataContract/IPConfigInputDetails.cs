/*
 * Input form of an IP configuration: it names the configuration by IPConfigName and carries only
 * the requested recovery and test failover (Tfo) targets, without the source subnet, IP and
 * address types found in IPConfigDetails. As there, only JSON property names are declared, no
 * member carries DataMember, and ToString writes a trace block that omits IsSeletedForFailover.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace SrsDataContract
{
    [DataContract(Name = "IPConfigInputDetails", Namespace = "http://schemas.datacontract.org/2004/07/SrsReplicationProviders")]
    public class IPConfigInputDetails
    {
        /// <summary>
        /// Serialized as ipConfigName rather than the name key IPConfigDetails uses, so the two
        /// classes do not read each other's JSON for this field.
        /// </summary>
        [JsonProperty(PropertyName = "ipConfigName")]
        public string IPConfigName { get; set; }

        [JsonProperty(PropertyName = "isPrimary")]
        public bool IsPrimary { get; set; }

        [JsonProperty(PropertyName = "isSeletedForFailover")]
        public bool IsSeletedForFailover { get; set; }

        [JsonProperty(PropertyName = "recoverySubnetName")]
        public string RecoverySubnetName { get; set; }

        [JsonProperty(PropertyName = "recoveryStaticIPAddress")]
        public string RecoveryStaticIPAddress { get; set; }

        [JsonProperty(PropertyName = "recoveryPublicIPAddressId")]
        public string RecoveryPublicIPAddressId { get; set; }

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

            sb.AppendLine("        IPConfigName           : " + this.IPConfigName);
            sb.AppendLine("        IsPrimary           : " + this.IsPrimary.ToString());

            sb.AppendLine("        RecoverySubnetName           : " + this.RecoverySubnetName);
            sb.AppendLine("        RecoveryStaticIPAddress           : " + this.RecoveryStaticIPAddress);
            sb.AppendLine("        RecoveryPublicIPAddressId           : " + this.RecoveryPublicIPAddressId);
            // A null recovery pool list prints as an empty value instead of making string.Join
            // throw.
            sb.AppendLine("        RecoveryLBBackendAddressPoolIds           : " + string.Join(", ", this.RecoveryLBBackendAddressPoolIds ?? new List<string>()));

            sb.AppendLine("        TfoSubnetName           : " + this.TfoSubnetName);
            sb.AppendLine("        TfoStaticIPAddress           : " + this.TfoStaticIPAddress);
            sb.AppendLine("        TfoPublicIPAddressId           : " + this.TfoPublicIPAddressId);
            // Test failover pool ids get the same null handling; a single id prints alone with no
            // separator.
            sb.AppendLine("        TfoLBBackendAddressPoolIds           : " + string.Join(", ", this.TfoLBBackendAddressPoolIds ?? new List<string>()));

            return sb.ToString();
        }
    }
}
