/*
 * Describes a config server's connectivity type together with connectivity details for each master
 * target, serialized as a data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class ConfigServerConnectivityDetails : BaseSrsDataContract
    {
        /// <summary>
        /// The list starts empty only for direct construction; deserialization skips this
        /// constructor.
        /// </summary>
        public ConfigServerConnectivityDetails()
        {
            this.MasterTargetDetails = new List<MasterTargetConnectivityDetails>();
        }


        [DataMember]
        public string ConnectivityType { get;  set; }

        [DataMember]
        public List<MasterTargetConnectivityDetails> MasterTargetDetails { get; set; }

    }
}
