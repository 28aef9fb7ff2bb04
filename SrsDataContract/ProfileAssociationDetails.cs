using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Represents ProfileAssociation Details.
    /// </summary>
    [DataContract]
    public class ProfileAssociationDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets FabricId string.
        /// </summary>
        [DataMember]
        public string FabricId { get; set; }

        /// <summary>
        /// Gets or sets FabricName string.
        /// </summary>
        [DataMember]
        public string FabricName { get; set; }

        /// <summary>
        /// Gets or sets FabricProviderId string.
        /// </summary>
        [DataMember]
        public string FabricProviderId { get; set; }

        /// <summary>
        /// Gets or sets ContainerId string.
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }

        /// <summary>
        /// Gets or sets RemoteFabricId string.
        /// </summary>
        [DataMember]
        public string RemoteFabricId { get; set; }

        /// <summary>
        /// Gets or sets RemoteFabricName string.
        /// </summary>
        [DataMember]
        public string RemoteFabricName { get; set; }

        /// <summary>
        /// Gets or sets RemoteFabricProviderId string.
        /// </summary>
        [DataMember]
        public string RemoteFabricProviderId { get; set; }

        /// <summary>
        /// Gets or sets RemoteContainerId string.
        /// </summary>
        [DataMember]
        public string RemoteContainerId { get; set; }

        /// <summary>
        /// Gets or sets AssociationStatus string.
        /// </summary>
        [DataMember]
        public string AssociationStatus { get; set; }

        /// <summary>
        /// Gets or sets associated health details
        /// </summary>
        [DataMember(Order = 2)]
        public List<HealthErrorDetails> HealthErrors { get; set; }

        /// <summary>
        /// Reporting purpose.
        /// </summary>
        /// <returns>String form of the object.</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("FabricId                 : " + this.FabricId);
            sb.AppendLine("FabricName               : " + this.FabricName);
            sb.AppendLine("FabricProviderId         : " + this.FabricProviderId);
            sb.AppendLine("ContainerId              : " + this.ContainerId);
            sb.AppendLine("RemoteFabricId           : " + this.RemoteFabricId);
            sb.AppendLine("RemoteFabricName         : " + this.RemoteFabricName);
            sb.AppendLine("RemoteFabricProviderId   : " + this.RemoteFabricProviderId);
            sb.AppendLine("RemoteContainerId        : " + this.RemoteContainerId);
            sb.AppendLine("AssociationStatus        : " + this.AssociationStatus);

            if (this.HealthErrors != null)
            {
                sb.AppendLine("HealthErrors                    : ");
                foreach (HealthErrorDetails details in this.HealthErrors)
                {
                    sb.AppendLine(details.ToString());
                }
            }

            return sb.ToString();
        }
    }
}
