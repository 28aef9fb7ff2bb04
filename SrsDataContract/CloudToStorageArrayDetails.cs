/*
 * Carries a storage array's identifiers within a fabric and container, plus the unique ids of its
 * peer arrays, and formats them as aligned label lines for display.
 */
namespace SrsDataContract
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class CloudToStorageArrayDetails
    {
        public CloudToStorageArrayDetails()
        {
            // DataContractSerializer does not run constructors, so a deserialized instance can
            // still hold null here; ToString guards for that.
            this.PeerArrayUniqueIds = new List<string>();
        }

        [DataMember]
        public string FabricId { get; set; }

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
            StringBuilder arrayDetails = new StringBuilder();
            arrayDetails.AppendLine("FabricId                 : " + this.FabricId);
            arrayDetails.AppendLine("ContainerId              : " + this.ContainerId);
            arrayDetails.AppendLine("ArrayUniqueId            : " + this.ArrayUniqueId);
            arrayDetails.AppendLine("ProtectionUnitId         : " + this.ProtectionUnitId);
            arrayDetails.AppendLine("Friendly Name            : " + this.FriendlyName);
            // With a null or empty list the peer header is omitted entirely rather than printed
            // with no entries; otherwise each id goes on its own tab-indented line.
            if (this.PeerArrayUniqueIds != null && this.PeerArrayUniqueIds.Count > 0)
            {
                arrayDetails.AppendLine("PeerArrayUniqueIds       : ");
                foreach (string peerArrayUniqueId in this.PeerArrayUniqueIds)
                {
                    arrayDetails.AppendLine("\t" + peerArrayUniqueId);
                }
            }

            return arrayDetails.ToString();
        }
    }
}
