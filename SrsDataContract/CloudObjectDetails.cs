/*
 * Carries the identifiers and display names of the primary and recovery clouds for a workflow, as
 * serialized members added to those of WorkflowObjectDetails. ToString prints the base class text
 * first and then one labelled line for each cloud field, so the text can go straight into logs or
 * reports.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Cloud Object related workflow details.
    /// </summary>
    [DataContract]
    public class CloudObjectDetails : WorkflowObjectDetails
    {
        /// <summary>
        /// Gets or sets the ID of the source cloud.
        /// </summary>
        [DataMember]
        public string PrimaryCloudId { get; set; }

        /// <summary>
        /// Gets or sets the name of the source cloud.
        /// </summary>
        [DataMember]
        public string PrimaryCloudName { get; set; }

        /// <summary>
        /// Gets or sets the ID of the target cloud.
        /// </summary>
        [DataMember]
        public string RecoveryCloudId { get; set; }

        /// <summary>
        /// Gets or sets the name of the target cloud.
        /// </summary>
        [DataMember]
        public string RecoveryCloudName { get; set; }

        /// <summary>
        /// Returns a string that represents the current cloud object details.
        /// </summary>
        /// <returns>A string that represents the current cloud object details.</returns>
        public override string ToString()
        {
            // Each AppendLine ends its line with Environment.NewLine, so the result always ends in
            // a line break. A null property prints as its label followed by nothing, because
            // string concatenation treats null as empty.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(base.ToString());
            strBuilder.AppendLine("PrimaryCloudId: " + this.PrimaryCloudId);
            strBuilder.AppendLine("PrimaryCloudName: " + this.PrimaryCloudName);
            strBuilder.AppendLine("RecoveryCloudId: " + this.RecoveryCloudId);
            strBuilder.AppendLine("RecoveryCloudName: " + this.RecoveryCloudName);

            return strBuilder.ToString();
        }
    }
}
