/*
 * Carries a VMM ID, a cloud ID, a VM ID and a provider-specific property string as a serializable
 * contract. It stores the values as given, without any validation.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class VmPropertyUpdateDetails : BaseSrsDataContract
    {
        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string CloudId { get; set; }

        [DataMember]
        public string VmId { get; set; }

        [DataMember]
        public string ProviderSpecificVmProperties { get; set; }

        public VmPropertyUpdateDetails() : base() { }
    }
}
