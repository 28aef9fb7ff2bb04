/*
 * Describes the mapping from a network on a primary server to a network on a recovery server, with
 * friendly names for both sides, a pairing status kept as a string and an ARM resource name. It
 * holds data only and defines no methods.
 */
using System.Runtime.Serialization;
using SrsDataContract;

namespace SrsDataContract
{
    [DataContractAttribute]
    public class VmNetworkMapping : BaseSrsDataContract
    {
        [DataMemberAttribute]
        public string PrimaryServerId { get; set; }

        [DataMemberAttribute]
        public string PrimaryNetworkId { get; set; }

        [DataMemberAttribute]
        public string PrimaryNetworkFriendlyName { get; set; }

        [DataMemberAttribute]
        public string RecoveryServerId { get; set; }

        [DataMemberAttribute]
        public string RecoveryNetworkId { get; set; }

        [DataMemberAttribute]
        public string RecoveryNetworkFriendlyName { get; set; }

        [DataMemberAttribute]
        public string PairingStatus { get; set; }

        [DataMemberAttribute]
        public string ArmResourceName { get; set; }
    }
}
