/*
 * Carries the identifiers, names and fabric details sent when a site is created.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SiteCreationInformation : BaseSrsDataContract
    {
        [DataMember]
        public string SiteId { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string FabricProviderId { get; set; }

        /// <summary>
        /// Members with Order set serialize after all members without it, so FabricDetails and then
        /// ArmResourceName come last.
        /// </summary>
        [DataMember(Order = 2)]
        public string FabricDetails { get; set; }

        [DataMember(Order = 3)]
        public string ArmResourceName { get; set; }
    }
}
