namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Azure to onprem Protected item details.
    /// </summary>
    [DataContract]
    public class BrimeDorRcmFailbackProviderSpecificDetails : ProviderSpecificBlob
    {
        public BrimeDorRcmFailbackProviderSpecificDetails()
        {
        }

        /// <summary>
        /// Gets or sets the ARM Id of the primary protected VM.
        /// </summary>
        [DataMember]
        public string PrimaryVmArmId { get; set; }

        /// <summary>
        /// Returns the string
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(base.ToString());
            stringBuilder.AppendLine($"PrimaryVmArmId: {this.PrimaryVmArmId}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Serialize this instance.
        /// </summary>
        /// <returns>Serialized string.</returns>
        public override string GetSerializedString()
        {
            return DataContractUtils<BrimeDorRcmFailbackProviderSpecificDetails>.Serialize(this);
        }
    }
}
