/*
 * Carries fabric, cloud and VM identifiers, a target appliance ID and a provider-specific property
 * string as a serializable contract, without validation.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class AppiancePropertyUpdateDetails : BaseSrsDataContract
    {
        [DataMember]
        public string FabricId { get; set; }

        [DataMember]
        public string CloudId { get; set; }

        [DataMember]
        public string VmId { get; set; }

        /// <summary>
        /// Order 2 places this member after the members that have no Order in the serialized form.
        /// </summary>
        [DataMember(Order = 2)]
        public string TargetApplianceId { get; set; }

        [DataMember]
        public string ProviderSpecificVmProperties { get; set; }

        public AppiancePropertyUpdateDetails() : base() { }
    }
}
