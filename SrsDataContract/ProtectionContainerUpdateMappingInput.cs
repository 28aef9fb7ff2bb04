using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Protection container update mapping input.
    /// </summary>
    [DataContract]
    public class ProtectionContainerUpdateMappingInput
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
        /// Gets or sets primary protection mapping unit.
        /// </summary>
        [DataMember]
        public string PrimaryProtectionUnitId { get; set; }

        /// <summary>
        /// Gets or sets recovery protection unit Id.
        /// </summary>
        [DataMember]
        public string RecoveryProtectionUnitId { get; set; }

        /// <summary>
        /// Gets or sets protection profile id
        /// </summary>
        [DataMember]
        public string ProtectionProfileId { get; set; }

        /// <summary>
        /// Gets or sets replication provider id
        /// </summary>
        [DataMember]
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Gets or sets provider specific input.
        /// </summary>
        [DataMember]
        public string ProviderSpecificInput { get; set; }

        /// <summary>
        /// Reporting purpose.
        /// </summary>
        /// <returns>String form of the object.</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("PrimaryFabricId          : " + this.PrimaryFabricId);
            sb.AppendLine("PrimaryContainerId       : " + this.PrimaryContainerId);
            sb.AppendLine("RecoveryFabricId         : " + this.RecoveryFabricId);
            sb.AppendLine("RecoveryContainerId      : " + this.RecoveryContainerId);
            sb.AppendLine("PrimaryProtectionUnitId  : " + this.PrimaryProtectionUnitId);
            sb.AppendLine("RecoveryProtectionUnitId : " + this.RecoveryProtectionUnitId);
            sb.AppendLine("ProtectionProfileId      : " + this.ProtectionProfileId);
            sb.AppendLine("ProviderSpecificInput    : " + this.ProviderSpecificInput);

            return sb.ToString();
        }
    }
}
