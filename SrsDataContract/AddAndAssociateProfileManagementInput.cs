using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Add and association profile management input.
    /// </summary>
    [DataContract]
    public class AddAndAssociateProfileManagementInput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets ProfileInput
        /// </summary>
        [DataMember]
        public ProfileManagementInput ProfileInput { get; set; }

        /// <summary>
        /// Gets or sets AssociationManagementInput
        /// </summary>
        [DataMember]
        public ProfileAssociationManagementInput AssociationInput { get; set; }

        /// <summary>
        /// Gets or sets ProtectionProfileId
        /// </summary>
        [DataMember(Order = 2)]
        public string ProtectionProfileId { get; set; }

        /// <summary>
        /// Reporting purpose.
        /// </summary>
        /// <returns>String form of the object.</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("ProfileInput        : " + this.ProfileInput.ToString());
            sb.AppendLine("AssociationInput    : " + this.AssociationInput.ToString());
            sb.AppendLine("ProtectionProfileId : " + this.ProtectionProfileId);

            return sb.ToString();
        }
    }
}
