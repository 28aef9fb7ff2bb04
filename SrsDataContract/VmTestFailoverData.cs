/*
 * Holds the logical networks and VM networks for a test failover as a serializable contract.
 * ToString writes each list as one comma-separated line.
 */
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class VmTestFailoverData : BaseSrsDataContract
    {
        public VmTestFailoverData()
            : base()
        {
            // Both lists start empty, so ToString prints a bare label such as "LogicalNetworks: "
            // instead of failing.
            this.LogicalNetworks = new List<LogicalNetworkDetails>();
            this.VMNetworks = new List<VMNetworkDetails>();
        }

        /// <summary>
        /// Returns string value
        /// </summary>
        /// <returns>String value</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            // string.Join calls ToString on each element and treats a null element as an empty
            // string. For two networks the line reads "LogicalNetworks: a, b". If the list itself
            // has been set to null, Join throws.
            sb.AppendLine("LogicalNetworks: " + string.Join(", ", this.LogicalNetworks));
            sb.AppendLine("VMNetworks: " + string.Join(", ", this.VMNetworks));

            return sb.ToString();
        }

        /// <summary>
        /// Gets or sets LogicalNetworks
        /// </summary>
        [DataMember]
        public List<LogicalNetworkDetails> LogicalNetworks { get; set; }

        /// <summary>
        /// Gets or sets VMNetworks
        /// </summary>
        [DataMember]
        public List<VMNetworkDetails> VMNetworks { get; set; }
    }
}
