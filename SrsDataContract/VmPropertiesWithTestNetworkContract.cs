/*
 * Pairs a VM id with a string map of test network ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class VmPropertiesWithTestNetworkContract : BaseSrsDataContract
    {
        [DataMember]
        public string VmId;

        /// <summary>
        /// Empty on construction; deserialization skips field initializers, so an absent member
        /// stays null.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> TestNetworkIds = new Dictionary<string, string>();
    }
}
