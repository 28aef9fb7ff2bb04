/*
 * Extends the cloud pair in CloudObjectDetails with primary and recovery virtual machine
 * identifiers and names, plus a protection profile identifier, all serialized. One ToString call
 * prints the WorkflowObjectDetails fields, then the four cloud fields, then the five machine
 * fields.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// VM object related workflow details.
    /// </summary>
    [DataContract]
    public class VmObjectDetails : CloudObjectDetails
    {
        /// <summary>
        /// Gets or sets the source Virtual Machine Id.
        /// </summary>
        [DataMember]
        public string PrimaryVmId { get; set; }

        /// <summary>
        /// Gets or sets the source Virtual Machine name.
        /// </summary>
        [DataMember]
        public string PrimaryVmName { get; set; }

        /// <summary>
        /// Gets or sets the target Virtual Machine Id.
        /// </summary>
        [DataMember]
        public string RecoveryVmId { get; set; }

        /// <summary>
        /// Gets or sets the target Virtual Machine name.
        /// </summary>
        [DataMember]
        public string RecoveryVmName { get; set; }

        /// <summary>
        /// Gets or sets the source protection profile Id.
        /// </summary>
        [DataMember(Order = 2)]
        public string ProtectionProfileId { get; set; }

        /// <summary>
        /// Returns a string that represents the current virtual machine object details.
        /// </summary>
        /// <returns>A string that represents the current virtual machine object details.</returns>
        public override string ToString()
        {
            // base.ToString here is CloudObjectDetails.ToString, whose text already ends in a line
            // break, and AppendLine adds another, so a blank line separates the cloud section from
            // the machine section. Because ProtectionProfileId carries Order = 2,
            // DataContractSerializer writes it after this class's other four members. Those four
            // have no Order and are written first, in alphabetical order.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(base.ToString());
            strBuilder.AppendLine("PrimaryVmId: " + this.PrimaryVmId);
            strBuilder.AppendLine("PrimaryVmName: " + this.PrimaryVmName);
            strBuilder.AppendLine("RecoveryVmId: " + this.RecoveryVmId);
            strBuilder.AppendLine("RecoveryVmName: " + this.RecoveryVmName);
            strBuilder.AppendLine("ProtectionProfileId: " + this.ProtectionProfileId);

            return strBuilder.ToString();
        }
    }
}
