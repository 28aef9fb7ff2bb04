/*
 * Pairs a VM network's details with the list of clouds it is attached to, as a field-only data
 * contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SrsDataContract;

namespace SrsDataContract
{
    [DataContractAttribute]
    public class VMNetworkExtendedDetails : BaseSrsDataContract
    {
        [DataMemberAttribute]
        public VMNetworkDetails VMNetworkDetails;

        [DataMemberAttribute]
        public List<CloudDetails> VMNetworkAttachedCloudsList;
    }
}
