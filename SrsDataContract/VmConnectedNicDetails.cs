using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// This class has the parameters of a NIC connected to VM that was created for
    /// a protected Replication group or VM.
    /// </summary>
    [DataContract]
    public class VmConnectedNicDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets unique ID of the nic.
        /// </summary>
        [DataMember]
        public string NicId { get; set; }

        /// <summary>
        /// Gets or sets the source network ID of the nic.
        /// </summary>
        [DataMember]
        public string SourceVmNetworkId { get; set; }

        /// <summary>
        /// Gets or sets the source network name of the nic.
        /// </summary>
        [DataMember]
        public string SourceVmNetworkName { get; set; }

        /// <summary>
        /// Gets or sets the target network Id of the nic.
        /// </summary>
        [DataMember]
        public string TargetVmNetworkId { get; set; }

        /// <summary>
        /// Gets or sets the target network Name of the nic.
        /// </summary>
        [DataMember]
        public string TargetVmNetworkName { get; set; }

        /// <summary>
        /// Gets or sets whether or not the source VM network is mapped.
        /// </summary>
        [DataMember]
        public bool IsSourceNetworkMapped { get; set; }

        /// <summary>
        /// Gets or sets the selected target network.
        /// </summary>
        [DataMember]
        public string SelectedTargetNetworkId { get; set; }

        /// <summary>
        /// Returns string value
        /// </summary>
        /// <returns>String value</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("NicId: " + this.NicId);
            sb.AppendLine("SourceVmNetworkId: " + this.SourceVmNetworkId);
            sb.AppendLine("SourceVmNetworkName: " + this.SourceVmNetworkName);
            sb.AppendLine("TargetVmNetworkId: " + this.TargetVmNetworkId);
            sb.AppendLine("TargetVmNetworkName: " + this.TargetVmNetworkName);
            sb.AppendLine("SelectedTargetNetworkId: " + this.SelectedTargetNetworkId);
            return sb.ToString();
        }
    }
}
