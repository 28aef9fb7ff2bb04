/*
 * Holds the source and target classification identifiers and names that a workflow maps between,
 * as serialized members added to those of WorkflowObjectDetails. ToString gives a multi-line text
 * form: first the base class text, then the four classification fields in source-then-target
 * order, each on its own labelled line.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Classification object related workflow details.
    /// </summary>
    [DataContract]
    public class ClassificationObjectDetails : WorkflowObjectDetails
    {
        /// <summary>
        /// Gets or sets the source Classification Id.
        /// </summary>
        [DataMember]
        public string SourceClassificationId { get; set; }

        /// <summary>
        /// Gets or sets the source Classification name.
        /// </summary>
        [DataMember]
        public string SourceClassificationName { get; set; }

        /// <summary>
        /// Gets or sets the target Classification Id.
        /// </summary>
        [DataMember]
        public string TargetClassificationId { get; set; }

        /// <summary>
        /// Gets or sets the target Classification name.
        /// </summary>
        [DataMember]
        public string TargetClassificationName { get; set; }

        /// <summary>
        /// Returns a string that represents the current Classification object details.
        /// </summary>
        /// <returns>A string that represents the current Classification object details.</returns>
        public override string ToString()
        {
            // Concatenating a null property with its label yields just the label, so unset fields
            // still print a line. Every line, the last one included, ends with
            // Environment.NewLine.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(base.ToString());
            strBuilder.AppendLine("SourceClassificationId: " + this.SourceClassificationId);
            strBuilder.AppendLine("SourceClassificationName: " + this.SourceClassificationName);
            strBuilder.AppendLine("TargetClassificationId: " + this.TargetClassificationId);
            strBuilder.AppendLine("TargetClassificationName: " + this.TargetClassificationName);

            return strBuilder.ToString();
        }
    }
}
