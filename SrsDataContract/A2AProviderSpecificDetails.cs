namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Azure to azure Protected item details.
    /// </summary>
    [DataContract]
    public class A2AProviderSpecificDetails : ProviderSpecificBlob
    {
        public A2AProviderSpecificDetails()
        {
        }

        /// <summary>
        /// Gets or sets the ARM Id of the primary protected VM.
        /// </summary>
        [DataMember]
        public string PrimaryVmArmId { get; set; }

        /// <summary>
        /// Gets or sets the primary protected VM's cloud location.
        /// </summary>
        [DataMember]
        public string PrimaryVmLocation { get; set; }

        /// <summary>
        /// Returns the string
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(base.ToString());
            stringBuilder.AppendLine($"PrimaryVmArmId: {this.PrimaryVmArmId}");
            stringBuilder.AppendLine($"PrimaryVmLocation: {this.PrimaryVmLocation}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Serialize this instance.
        /// </summary>
        /// <returns>Serialized string.</returns>
        public override string GetSerializedString()
        {
            return DataContractUtils<A2AProviderSpecificDetails>.Serialize(this);
        }
    }
}
