using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Data Contract to hold Vcenter details and HMD as required by CPM layer.
    /// </summary>
    /// Note that this DC is to be used in full ASR mode.
    /// If SRS mode scenarios require this DC to be used, please do due diligence and validate.
    [DataContract]
    public class VCenterDetails : BaseSrsDataContract
    {
        [DataMember]
        public string FabricId { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime? LastHBReceived { get; set; }

        [DataMember]
        public string DiscoveryStatus { get; set; }

        [DataMember]
        public string ProcessServerId { get; set; }

        [DataMember]
        public string IpAddress { get; set; }

        [DataMember(Order = 2)]
        public string Port { get; set; }

        [DataMember]
        public string InfrastructureId { get; set; }

        [DataMember(Order = 3)]
        public string ArmResourceName { get; set; }

        [DataMember(Order = 4)]
        public string RunAsAccountId { get; set; }

        [DataMember(Order = 5)]
        public List<HealthErrorDetails> HealthErrors { get; set; }

        [DataMember(Order = 6)]
        public string InstanceUuid { get; set; }

        [DataMember(Order = 6)]
        public string VmCount { get; set; }

        /// <summary>
        /// Generates a text representations of this instance
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("Id: " + Id);
            sb.AppendLine("Name: " + Name);
            sb.AppendLine("IpAddress: " + IpAddress);
            sb.AppendLine("Port: " + Port);
            sb.AppendLine("DiscoveryStatus: " + DiscoveryStatus);
            sb.AppendLine("FabricId: " + FabricId);
            sb.AppendLine("InfrastructureId: " + InfrastructureId);
            sb.AppendLine("LastHBReceived: " + LastHBReceived.GetValueOrDefault().ToString());
            sb.AppendLine("ProcessServerId: " + ProcessServerId);
            sb.AppendLine("ArmResourceName: " + ArmResourceName);
            sb.AppendLine("RunAsAccountId: " + RunAsAccountId);
            sb.AppendLine("InstanceUuid: " + InstanceUuid);
            sb.AppendLine("VmCount: " + VmCount);

            if (HealthErrors != null)
            {
                sb.AppendLine("HealthErrors: ");
                foreach (HealthErrorDetails error in HealthErrors)
                {
                    sb.AppendLine(error.ToString());
                }
            }

            return sb.ToString();
        }
    }
}
