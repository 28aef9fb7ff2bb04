using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract]
    public class HvHostDetailsToUX : BaseSrsDataContract
    {
        /// <summary>
        /// Reporting purpose.
        /// </summary>
        /// <returns>String form of the object.</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("HvHost Id: " + this.Id);
            sb.AppendLine("HvHost Name: " + this.Name);
            sb.AppendLine("Vmm Id: " + this.VmmId);
            sb.AppendLine("Cluster Id: " + this.ClusterId);

            sb.AppendLine("List of clouds that the host belong too:");

            foreach (HvHostCloudPairingStatusDetails tempCloudDetails in this.CloudStatusList ?? new List<HvHostCloudPairingStatusDetails>())
            {
                sb.AppendLine(tempCloudDetails.ToString());
            }

            return sb.ToString();
        }

        /// <summary>
        ///  entity id
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        ///  entity name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// VMM Id
        /// </summary>
        [DataMember]
        public string VmmId { get; set; }

        /// <summary>
        /// Pairing status of the host in each cloud.
        /// </summary>
        [DataMember]
        public List<HvHostCloudPairingStatusDetails> CloudStatusList { get; set; }

        /// <summary>
        /// HyperV cluster Id
        /// </summary>
        [DataMember]
        public string ClusterId { get; set; }

        /// <summary>
        /// Cluster name.
        /// </summary>
        [DataMember]
        public string ClusterName { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public HvHostDetailsToUX()
        {
        }
    }
}
