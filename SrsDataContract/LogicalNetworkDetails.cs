using System.Runtime.Serialization;
using System.Text;
using SrsDataContract.Dra;

namespace SrsDataContract
{
    /// <summary>
    /// Logical Network Details
    /// </summary>
    [DataContract]
    public class LogicalNetworkDetails : BaseSrsDataContract, IFabricElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalNetworkDetails"/> class.
        /// </summary>
        public LogicalNetworkDetails()
        {
            this.Initialize();
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            this.FabricElementType = SrsDataContract.Dra.FabricEventObjectType.LogicalNetwork.ToString();
        }

        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("VmmId: " + VmmId);
            sb.AppendLine("LogicalNetworkId: " + LogicalNetworkId);
            sb.AppendLine("LogicalNetworkName: " + LogicalNetworkName);
            sb.AppendLine("Description: " + Description);
            sb.AppendLine("IsNetworkVirtualizationEnabled: " + IsNetworkVirtualizationEnabled.ToString());
            sb.AppendLine("AreLNDsIsolated: " + AreLNDsIsolated.ToString());
            sb.AppendLine("IsGREUsed: " + IsGREUsed.ToString());
            sb.AppendLine("IsTestFailoverLN: " + IsTestFailoverLN.ToString());

            return sb.ToString();
        }

        /// <summary>
        ///  VMM Id
        /// </summary>
        [DataMember]
        public string VmmId { get; set; }

        /// <summary>
        ///  Logical Network ID
        /// </summary>
        [DataMember]
        public string LogicalNetworkId { get; set; }

        /// <summary>
        ///  Logical Network Name
        /// </summary>
        [DataMember]
        public string LogicalNetworkName { get; set; }

        /// <summary>
        /// Logical network description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Whether network virtualization is enabled
        /// </summary>
        [DataMember]
        public bool IsNetworkVirtualizationEnabled { get; set; }

        /// <summary>
        /// Logical network isolation
        /// </summary>
        [DataMember]
        public bool AreLNDsIsolated { get; set; }

        /// <summary>
        /// Whether GRE is used addition of LogicalNetwork
        /// </summary>
        [DataMember]
        public bool IsGREUsed { get; set; }

        /// <summary>
        /// Whether Test Failover LN
        /// </summary>
        [DataMember]
        public bool IsTestFailoverLN { get; set; }

        [IgnoreDataMember]
        public string FabricElementType { get; private set; }
    }
}
