/*
 * Describes a mapping from a primary network to a recovery network by identifier and name, adding
 * these four serialized members to WorkflowObjectDetails. Its ToString joins the base class text
 * with one labelled line per network field, the same shape as the other object-detail contracts in
 * this namespace.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Network object related workflow details.
    /// </summary>
    [DataContract]
    public class NetworkObjectDetails : WorkflowObjectDetails
    {
        /// <summary>
        /// Gets or sets the source network Id.
        /// </summary>
        [DataMember]
        public string PrimaryNetworkId { get; set; }

        /// <summary>
        /// Gets or sets the source network name.
        /// </summary>
        [DataMember]
        public string PrimaryNetworkName { get; set; }

        /// <summary>
        /// Gets or sets the target Network Id.
        /// </summary>
        [DataMember]
        public string RecoveryNetworkId { get; set; }

        /// <summary>
        /// Gets or sets the target network name.
        /// </summary>
        [DataMember]
        public string RecoveryNetworkName { get; set; }

        /// <summary>
        /// Returns a string that represents the current network object details.
        /// </summary>
        /// <returns>A string that represents the current network object details.</returns>
        public override string ToString()
        {
            // The base text comes first, then the network lines in primary-then-recovery order.
            // Null values print as empty text after their labels, and each line ends in a line
            // break.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(base.ToString());
            strBuilder.AppendLine("PrimaryNetworkId: " + this.PrimaryNetworkId);
            strBuilder.AppendLine("PrimaryNetworkName: " + this.PrimaryNetworkName);
            strBuilder.AppendLine("RecoveryNetworkId: " + this.RecoveryNetworkId);
            strBuilder.AppendLine("RecoveryNetworkName: " + this.RecoveryNetworkName);

            return strBuilder.ToString();
        }
    }
}
