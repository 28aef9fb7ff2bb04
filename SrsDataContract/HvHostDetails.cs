namespace SrsDataContract
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using SrsDataContract.Dra;

    /// <summary>
    /// The class that represents a host in HV replication
    /// </summary>
    [DataContract]
    public class HvHostDetails : EntityDetails, IFabricElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HvHostDetails"/> class.
        /// </summary>
        public HvHostDetails()
        {
            this.Initialize();
        }

        /// <summary>
        /// Gets or sets ClusterId - the Hyper-V cluster containing the host
        /// </summary>
        [DataMember]
        public string ClusterId { get; set; }

        /// <summary>
        /// Gets or sets OSVersion
        /// </summary>
        [DataMember(Order = 2)]
        public string OSVersion { get; set; }

        /// <summary>
        ///  Gets or sets The replication provider specific host change data
        /// </summary>
        [DataMember(Order = 3)]
        public Dictionary<string, string> ReplicationProviderEnvChangeData { get; set; }

        /// <summary>
        /// Gets Fabric element type
        /// </summary>
        [IgnoreDataMember]
        public string FabricElementType { get; private set; }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            this.FabricElementType = SrsDataContract.Dra.FabricEventObjectType.Host.ToString();
            this.ReplicationProviderEnvChangeData = new Dictionary<string, string>();
        }

        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("HostId:                 " + this.Id);
            sb.AppendLine("HostName:               " + this.Name);
            sb.AppendLine("ClusterId:              " + this.ClusterId);
            sb.AppendLine("OSVersion:              " + this.OSVersion);
            sb.AppendLine("ReplicationProviderEnvChangeData:\n");
            this.ReplicationProviderEnvChangeData.ToList().ForEach(keyValuePair => sb.AppendLine(string.Format("{0}:{1}\n", keyValuePair.Key, keyValuePair.Value)));

            return sb.ToString();
        }
    }
}
