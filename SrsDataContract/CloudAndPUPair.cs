using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Data Contract used to store Cloud-PU pair.
    /// </summary>
    [DataContract]
    public class CloudAndPUPair
    {
        /// <summary>
        /// Gets or sets the recovery cloud ID.
        /// </summary>
        [DataMember]
        public string CloudId { get; set; }

        /// <summary>
        /// Gets or sets the protection unit ID.
        /// </summary>
        [DataMember]
        public string ProtectionUnitId { get; set; }

        /// <summary>
        /// Overriden equals method to allow comparisons in resource storing collection of CloudAndPUPair.
        /// </summary>
        /// <param name="obj">
        /// The other CloudAndPUPair to compare this object to.
        /// </param>
        /// <returns>
        /// True if objects are same else false.
        /// </returns>
        public override bool Equals(object obj)
        {
            var other = obj as CloudAndPUPair;
            if (other == null)
            {
                return false;
            }

            return (this.CloudId == other.CloudId) && (this.ProtectionUnitId == other.ProtectionUnitId);
        }

        /// <summary>
        /// Overriden method to define the objects hash code using the hash of cloudId and protectionUnitId.
        /// </summary>
        /// <returns>
        /// The hash code as an int.
        /// </returns>
        public override int GetHashCode()
        {
            return string.Join("_", this.CloudId, this.ProtectionUnitId).GetHashCode();
        }

        /// <summary>
        /// Overriden method to generate a descriptive info of the pair.
        /// </summary>
        /// <returns>
        /// Pair as string.
        /// </returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder("CloudAndPUPair");
            sb.AppendLine("CloudId: " + this.CloudId);
            sb.AppendLine("ProtectionUnitId: " + this.ProtectionUnitId);

            return sb.ToString();
        }
    }
}
