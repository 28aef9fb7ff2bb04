/*
 * Describes the pair of storage pools a workflow replicates between. For each side it holds the
 * pool's identifier and name and the identifier and name of the array that holds the pool, eight
 * serialized members in all on top of WorkflowObjectDetails. ToString gives a shorter text than
 * the contract carries: pool identifiers, pool names and array names, but not the array
 * identifiers.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Storage Pool object related workflow details.
    /// </summary>
    [DataContract]
    public class StoragePoolObjectDetails : WorkflowObjectDetails
    {
        /// <summary>
        /// Gets or sets the source storage pool unique ID.
        /// </summary>
        [DataMember]
        public string SourcePoolUniqueId { get; set; }

        /// <summary>
        /// Gets or sets the source storage pool Name.
        /// </summary>
        [DataMember]
        public string SourcePoolName { get; set; }

        /// <summary>
        /// Gets or sets the source storage Array Identifier.
        /// </summary>
        [DataMember]
        public string SourceArrayUniqueId { get; set; }

        /// <summary>
        /// Gets or sets the source storage Array Name.
        /// </summary>
        [DataMember]
        public string SourceArrayName { get; set; }

        /// <summary>
        /// Gets or sets the target storage pool Id.
        /// </summary>
        [DataMember]
        public string TargetPoolId { get; set; }

        /// <summary>
        /// Gets or sets the target storage pool Name.
        /// </summary>
        [DataMember]
        public string TargetPoolName { get; set; }

        /// <summary>
        /// Gets or sets the target storage array Identifier.
        /// </summary>
        [DataMember]
        public string TargetArrayUniqueId { get; set; }

        /// <summary>
        /// Gets or sets the target storage array name.
        /// </summary>
        [DataMember]
        public string TargetArrayName { get; set; }

        /// <summary>
        /// Returns a string that represents the current storage pool object details.
        /// </summary>
        /// <returns>A string that represents the current storage pool object details.</returns>
        public override string ToString()
        {
            // SourcePoolUniqueId prints under the label SourcePoolId, and SourceArrayUniqueId and
            // TargetArrayUniqueId never appear in this text, so anyone matching these lines to
            // contract fields must allow for both. The order is the base text, then the three
            // source lines, then the three target lines. Each line ends in Environment.NewLine,
            // and a null value prints as an empty string.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(base.ToString());
            strBuilder.AppendLine("SourcePoolId: " + this.SourcePoolUniqueId);
            strBuilder.AppendLine("SourcePoolName: " + this.SourcePoolName);
            strBuilder.AppendLine("SourceArrayName: " + this.SourceArrayName);
            strBuilder.AppendLine("TargetPoolId: " + this.TargetPoolId);
            strBuilder.AppendLine("TargetPoolName: " + this.TargetPoolName);
            strBuilder.AppendLine("TargetArrayName: " + this.TargetArrayName);

            return strBuilder.ToString();
        }
    }
}
