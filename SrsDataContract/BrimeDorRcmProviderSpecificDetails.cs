namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// BrimeDorRcm Protected item details.
    /// </summary>
    [DataContract]
    public class BrimeDorRcmProviderSpecificDetails : ProviderSpecificBlob
    {
        public BrimeDorRcmProviderSpecificDetails()
        {
        }

        /// <summary>
        /// Gets or sets the fabric specific VM Id.
        /// </summary>
        [DataMember]
        public string FabricMachineId { get; set; }

        /// <summary>
        /// Returns the string
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(base.ToString());
            stringBuilder.AppendLine($"FabricMachineId: {this.FabricMachineId}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Serialize this instance.
        /// </summary>
        /// <returns>Serialized string.</returns>
        public override string GetSerializedString()
        {
            return DataContractUtils<BrimeDorRcmProviderSpecificDetails>.Serialize(this);
        }
    }
}
