/*
 * Serializable set of four string ids that tie one protection unit to a VMM server, a cloud and a
 * replication provider.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class ProtectionUnitLayout : BaseSrsDataContract
    {
        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string CloudId { get; set; }

        [DataMember]
        public string ReplicationProviderId { get; set; }

        [DataMember]
        public string ProtectionUnitId { get; set; }
    }
}
