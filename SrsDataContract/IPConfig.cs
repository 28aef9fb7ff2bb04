/*
 * Holds a static IP, a public IP id and load-balancer backend pool ids for one IP configuration,
 * with camel-case JSON names for Newtonsoft and a trace-oriented ToString.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace SrsDataContract
{
    [DataContract(Name = "IPConfig", Namespace = "http://schemas.datacontract.org/2004/07/SrsReplicationProviders")]
    public class IPConfig
    {
        [DataMember]
        [JsonProperty(PropertyName = "staticIPAddress")]
        public string StaticIPAddress { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "publicIpAddressId")]
        public string PublicIpAddressId { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "lBBackendAddressPoolIds")]
        public List<String> LBBackendAddressPoolIds { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("        TestNicStaticIPAddress           : " + this.StaticIPAddress);
            sb.AppendLine("        TestPublicIpAddressId           : " + this.PublicIpAddressId);
            // A null pool list is replaced by an empty one so string.Join prints nothing instead
            // of throwing; two ids print as "id1, id2".
            sb.AppendLine("        TestLBBackendAddressPoolIds           : " + string.Join(", ", this.LBBackendAddressPoolIds ?? new List<string>()));

            return sb.ToString();
        }
    }
}
