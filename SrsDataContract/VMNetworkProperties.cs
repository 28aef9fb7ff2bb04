/*
 * Collects a VM's NICs, the candidate target Azure networks and the ids selected among them, plus
 * tags for target NICs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContractAttribute]
    public class VMNetworkProperties
    {
        /// <summary>
        /// Collections start empty so callers can add to them directly; data-contract
        /// deserialization skips this constructor, so received instances may hold null.
        /// </summary>
        public VMNetworkProperties()
        {
            VmNics = new List<VMNicPartialDetails>();
            TargetAzureNetworks = new List<VMNetworkDetails>();
            TargetNicTags = new Dictionary<string, string>();
        }

        [DataMemberAttribute]
        public List<VMNicPartialDetails> VmNics { get; set; }

        [DataMemberAttribute]
        public List<VMNetworkDetails> TargetAzureNetworks { get; set; }

        [DataMemberAttribute]
        public string SelectedTargetAzureNetworkId { get; set; }

        /// <summary>
        /// Members with explicit Order values are written after the unordered ones, in ascending
        /// order.
        /// </summary>
        [DataMember(Order = 2)]
        public string SelectedTargetAzureArmNetworkId { get; set; }

        [DataMember(Order = 3)]
        public string SelectedSourceNicId { get; set; }

        [DataMember(Order = 4)]
        public string SelectedTfoAzureNetworkId { get; set; }

        [DataMember(Order = 5)]
        public Dictionary<string, string> TargetNicTags { get; set; }
    }
}
