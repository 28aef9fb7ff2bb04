namespace SrsDataContract
{
    using System.Text;

    /// <summary>
    /// Azure to azure cluster provider specific details
    /// </summary>
    public class A2AClusterProviderSpecificDetails : ProviderSpecificBlob
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="A2AClusterProviderSpecificDetails" /> class.
        /// </summary>
        public A2AClusterProviderSpecificDetails()
        {
        }

        /// <summary>
        /// Gets or sets the ARM Id for the protection cluster.
        /// </summary>
        public string ProtectionClusterArmId { get; set; }

        /// <summary>
        /// Gets or sets the primary cluster's cloud location.
        /// </summary>
        public string PrimaryClusterLocation { get; set; }

        /// <summary>
        /// Returns the string
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(base.ToString());
            stringBuilder.AppendLine($"ProtectionClusterArmID: {this.ProtectionClusterArmId}");
            stringBuilder.AppendLine($"PrimaryClusterLocation: {this.PrimaryClusterLocation}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Serialize this instance.
        /// </summary>
        /// <returns>Serialized string.</returns>
        public override string GetSerializedString()
        {
            return DataContractUtils<A2AClusterProviderSpecificDetails>.Serialize(this);
        }
    }
}
