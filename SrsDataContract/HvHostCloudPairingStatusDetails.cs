using System;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// A object that contains the host CS pairing status in a given cloud. 
    /// </summary>
    [DataContract]
    public class HvHostCloudPairingStatusDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Reporting purpose.
        /// </summary>
        /// <returns>String form of the object.</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("Cloud Id: " + this.CloudId);
            sb.AppendLine("Cloud Name: " + this.CloudName);
            sb.AppendLine("Host Pairing status in this cloud: " + this.Pairingconfigured);
            return sb.ToString();
        }

        /// <summary>
        /// Gets or sets ID
        /// </summary>
        [DataMember]
        public string CloudId { get; set; }

        /// <summary>
        /// Cloud name
        /// </summary>
        [DataMember]
        public string CloudName { get; set; }

        /// <summary>
        /// Gets or sets configuration state of the Cluster in Cloud
        /// </summary>
        [DataMember]
        public string Pairingconfigured { get; set; }

        /// <summary>
        /// Last failed workflow id.
        /// </summary>
        [DataMember]
        public string LastFailedWFId { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public HvHostCloudPairingStatusDetails()
        {
        }
    }
}
