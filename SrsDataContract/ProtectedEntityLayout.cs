namespace SrsDataContract
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ProtectedEntityLayout : BaseSrsDataContract
    {
        /// <summary>
        /// Server VMM ID.
        /// </summary>
        [DataMember]
        public string VmmId { get; set; }

        /// <summary>
        /// Cloud ID.
        /// </summary>
        [DataMember]
        public string CloudId { get; set; }

        /// <summary>
        /// VM/CS/ARR Id.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// ProtectedUnit Ids
        /// </summary>
        [DataMember]
        public string ProtectionUnitId { get; set; }
    }
}
