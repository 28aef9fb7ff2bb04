using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class SwitchReplicationGroupProtectionUXInput : BaseSrsDataContract
    {
        /// <summary>
        /// New fabric id.
        /// </summary>
        [DataMember]
        public string NewFabricId { get; set; }

        /// <summary>
        /// New container id.
        /// </summary>
        [DataMember]
        public string NewContainerId { get; set; }

        /// <summary>
        /// New profile id
        /// </summary>
        [DataMember]
        public string NewProfileId { get; set; }

        /// <summary>
        /// New provider blob.
        /// </summary>
        [DataMember]
        public string NewProviderBlob { get; set; }
    }
}
