/*
 * Adds a protected cluster's identifier and name and a protection profile identifier to the cloud
 * pair from CloudObjectDetails, as serialized members. ToString places the cluster lines under the
 * cloud text and the base text.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Cluster object related workflow details.
    /// </summary>
    [DataContract]
    public class ClusterObjectDetails : CloudObjectDetails
    {
        /// <summary>
        /// Gets or sets the source cluster ID.
        /// </summary>
        [DataMember]
        public string ProtectionClusterId { get; set; }

        /// <summary>
        /// Gets or sets the source cluster name.
        /// </summary>
        [DataMember]
        public string ProtectionClusterName { get; set; }

        /// <summary>
        /// Gets or sets the source protection profile Id.
        /// </summary>
        [DataMember]
        public string ProtectionProfileId { get; set; }

        /// <summary>
        /// Returns a string that represents the current cluster object details.
        /// </summary>
        /// <returns>A string that represents the current cluster object details.</returns>
        public override string ToString()
        {
            // CloudObjectDetails.ToString already ends with a line break, so appending it with
            // AppendLine leaves a blank line before the cluster fields. Unlike in VmObjectDetails,
            // ProtectionProfileId here has no Order and is serialized in plain alphabetical
            // position.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(base.ToString());
            strBuilder.AppendLine("ProtectionClusterId: " + this.ProtectionClusterId);
            strBuilder.AppendLine("ProtectionClusterName: " + this.ProtectionClusterName);
            strBuilder.AppendLine("ProtectionProfileId: " + this.ProtectionProfileId);

            return strBuilder.ToString();
        }
    }
}
