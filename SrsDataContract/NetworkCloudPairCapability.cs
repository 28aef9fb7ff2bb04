/*
 * Describes a primary and recovery cloud pair by id and name and records whether that pair uses
 * the requested network pair; it holds public fields only.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContractAttribute]
    public class NetworkCloudPairCapability : BaseSrsDataContract
    {
        [DataMemberAttribute]
        public string primaryCloudId;

        [DataMemberAttribute]
        public string recoveryCloudId;

        [DataMemberAttribute]
        public string primaryCloudName;

        [DataMemberAttribute]
        public string recoveryCloudName;

        [DataMemberAttribute]
        public bool isCloudPairUsingRequestedNetworkPair;
    }
}
