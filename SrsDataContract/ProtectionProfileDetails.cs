using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Represents ProtectionProfile.
    /// </summary>
    [DataContract]
    public class ProtectionProfileDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ProtectionProfileDetails()
        {
            this.AssociationDetails = new List<ProfileAssociationDetails>();
        }

        /// <summary>
        /// Gets or sets Id string.
        /// </summary>
        [DataMember]
        public string ProtectionProfileId { get; set; }

        /// <summary>
        /// Gets or sets DIsplayName string.
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets Number of protected entites using the profile
        /// </summary>
        [DataMember]
        public int ProtectedEntityCount { get; set; }

        /// <summary>
        /// Gets or sets Number of protected entities after which the profile cannot be disassociated
        /// </summary>
        [DataMember]
        public int BlockDisassociationProtectedEntityCount { get; set; }

        /// <summary>
        /// Gets or sets Replication Provider Id to which this profile belongs
        /// </summary>
        [DataMember]
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Gets or sets ProviderSettings.
        /// </summary>
        [DataMember]
        public string ProviderSettings { get; set; }

        /// <summary>
        /// Gets or sets Association Details
        /// </summary>
        [DataMember]
        public List<ProfileAssociationDetails> AssociationDetails { get; set; }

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

            sb.AppendLine("ProtectionProfileId  : " + this.ProtectionProfileId);
            sb.AppendLine("FriendlyName         : " + this.FriendlyName);
            sb.AppendLine("ProtectedEntityCount : " + this.ProtectedEntityCount.ToString());
            sb.AppendLine("ReplicationProviderId: " + this.ReplicationProviderId);
            sb.AppendLine("ArmResourceName      : " + this.ArmResourceName);
            sb.AppendLine("ProviderSettings     : " + this.ProviderSettings);
            if (this.AssociationDetails != null)
            {
                foreach (ProfileAssociationDetails details in this.AssociationDetails)
                {
                    sb.AppendLine("AssociationDetails   : " + details.ToString());
                }
            }

            return sb.ToString();
        }
    }
}
