/*
 * Links a container to one storage array within a protection unit, together with that array's peer
 * arrays. ToString prints each field on its own line.
 */
namespace SrsDataContract.Dra
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class CloudToStorageArrayInformation : BaseSrsDataContract
    {
        public CloudToStorageArrayInformation()
        {

        }

        [DataMember]
        public string ContainerId { get; set; }

        [DataMember]
        public string ArrayUniqueId { get; set; }

        [DataMember]
        public string ProtectionUnitId { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public List<string> PeerArrayUniqueIds { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine($"CloudId: {this.ContainerId}");

            sb.AppendLine($"FriendlyName: {this.FriendlyName}");

            sb.AppendLine($"UniqueId: {this.ArrayUniqueId}");

            sb.AppendLine($"ProtectionUnitId: {this.ProtectionUnitId}");

            // A null peer list prints as an empty value instead of failing; two peers "a" and "b"
            // print as a,b.
            sb.AppendLine($"PeerArrayUniqueIds: {string.Join(",", this.PeerArrayUniqueIds ?? new List<string>())}");

            return sb.ToString();
        }
    }
}
