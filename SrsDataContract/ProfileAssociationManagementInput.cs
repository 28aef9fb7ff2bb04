using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Profile association management input.
    /// </summary>
    [DataContract]
    public class ProfileAssociationManagementInput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets PrimaryFabricId string.
        /// </summary>
        [DataMember]
        public string PrimaryFabricId { get; set; }

        /// <summary>
        /// Gets or sets PrimaryContainerId string.
        /// </summary>
        [DataMember]
        public string PrimaryContainerId { get; set; }

        /// <summary>
        /// Gets or sets RecoveryFabricId string.
        /// </summary>
        [DataMember]
        public string RecoveryFabricId { get; set; }

        /// <summary>
        /// Gets or sets RecoveryContainerId string.
        /// </summary>
        [DataMember]
        public string RecoveryContainerId { get; set; }

        /// <summary>
        /// Gets or sets ARM resource name.
        /// </summary>
        [DataMember(Order = 2)]
        public string ArmResourceName { get; set; }

        /// <summary>
        /// Gets or sets provider specific input.
        /// </summary>
        [DataMember(Order = 3)]
        public string ProviderSpecificInput { get; set; }

        /// <summary>
        /// Reporting purpose.
        /// </summary>
        /// <returns>String form of the object.</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("PrimaryFabricId      : " + this.PrimaryFabricId);
            sb.AppendLine("PrimaryContainerId   : " + this.PrimaryContainerId);
            sb.AppendLine("RecoveryFabricId     : " + this.RecoveryFabricId);
            sb.AppendLine("RecoveryContainerId  : " + this.RecoveryContainerId);
            sb.AppendLine("ProviderSpecificInput: " + this.ProviderSpecificInput);

            return sb.ToString();
        }
    }
}
