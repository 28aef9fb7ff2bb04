using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Profile management input.
    /// </summary>
    [DataContract]
    public class ProfileManagementInput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets FriendlyName string.
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets ReplicationProviderId string.
        /// </summary>
        [DataMember]
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Gets or sets ProviderSettings string.
        /// </summary>
        [DataMember]
        public string ProviderSettings { get; set; }

        /// <summary>
        /// Gets or sets ARM resource name
        /// </summary>
        [DataMember(Order = 2)]
        public string ArmResourceName { get; set; }        

        /// <summary>
        /// Reporting purpose.
        /// </summary>
        /// <returns>String form of the object.</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("FriendlyName         : " + this.FriendlyName);
            sb.AppendLine("ReplicationProviderId: " + this.ReplicationProviderId);
            sb.AppendLine("ArmResourceName      : " + this.ArmResourceName);
            sb.AppendLine("ProviderSettings     : " + this.ProviderSettings);

            return sb.ToString();
        }
    }
}
