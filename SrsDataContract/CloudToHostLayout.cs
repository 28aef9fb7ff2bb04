/*
 * Serializable record linking a VMM id, host id, cloud id and protection unit id, derived from
 * BaseSrsDataContract.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class CloudToHostLayout : BaseSrsDataContract
    {
        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string HostId { get; set; }

        [DataMember]
        public string CloudId { get; set; }

        [DataMember]
        public string ProtectionUnitId { get; set; }
    }
}
