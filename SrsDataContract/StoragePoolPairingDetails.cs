/*
 * Names the target fabric, array and pool for a pool pairing request.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;

    [DataContract]
    public class StoragePoolPairingDetails
    {
        [DataMember]
        public string TargetFabricId { get; set; }

        [DataMember]
        public string TargetArrayUniqueId { get; set; }

        [DataMember]
        public string TargetPoolUniqueId { get; set; }
    }
}
