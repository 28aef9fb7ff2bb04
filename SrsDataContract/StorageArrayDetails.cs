/*
 * Describes a storage array: identity, vendor data, peer arrays, capabilities, RPO settings and
 * pools. ToString formats these as aligned label lines followed by each pool's own multi-line text
 * between separator lines. Null or empty lists are printed as placeholders instead of failing,
 * except StoragePools, the only list the constructor fills.
 */
namespace SrsDataContract
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class StorageArrayDetails
    {
        public StorageArrayDetails()
        {
            // Only StoragePools is initialized; the other lists stay null until assigned, which
            // ToString tolerates.
            this.StoragePools = new List<StoragePoolDetails>();
        }

        [DataMember]
        public string FabricId { get; set; }

        [DataMember]
        public string ArrayUniqueId { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string Model { get; set; }

        /// <summary>
        /// Peer ids come in two forms, object ids and unique ids, and ToString prints them as two
        /// separate lines.
        /// </summary>
        [DataMember]
        public List<string> PeerArrayObjectIds { get; set; }

        /// <summary>
        /// Gets or sets for peer(s) of the array.
        /// </summary>
        [DataMember]
        public List<string> PeerArrayUniqueIds { get; set; }

        [DataMember]
        public List<StoragePoolDetails> StoragePools { get; set; }

        [DataMember]
        public List<string> StorageArrayCapabilities { get; set; }

        [DataMember]
        public List<int> SupportedRpoValues { get; set; }

        [DataMember]
        public string RpoValueType { get; set; }

        /// <summary>
        /// Nullable because an array may not report a default RPO; ToString prints "Not exposed" in
        /// that case.
        /// </summary>
        [DataMember]
        public int? DefaultRpoValue { get; set; }

        /// <summary>
        /// Order 2 and 3 make these two members serialize after the unordered members, in that
        /// sequence.
        /// </summary>
        [DataMember(Order = 2)]
        public string ProviderType { get; set; }

        [DataMember(Order = 3)]
        public string OSVersion { get; set; }

        public override string ToString()
        {
            // Peer lists are joined with ", " but RPO values with "," alone; e.g. ids ["a","b"]
            // become "a, b" while values [30,300] become "30,300".
            string arrayPeerIds = this.PeerArrayObjectIds == null || this.PeerArrayObjectIds.Count == 0 ? "<None>" : string.Join(", ", this.PeerArrayObjectIds);
            string arrayPeerUniqueIds = this.PeerArrayUniqueIds == null || this.PeerArrayUniqueIds.Count == 0 ? "<None>" : string.Join(", ", this.PeerArrayUniqueIds);
            string defaultRpoValue = this.DefaultRpoValue.HasValue ? this.DefaultRpoValue.Value.ToString() : "Not exposed";
            string supportedRpoValues = this.SupportedRpoValues == null || this.SupportedRpoValues.Count == 0 ? "<None>" : string.Join(",", this.SupportedRpoValues);

            StringBuilder arrayDetails = new StringBuilder();
            arrayDetails.AppendLine("Name                     : " + this.FriendlyName);
            arrayDetails.AppendLine("Manufacturer             : " + this.Manufacturer);
            arrayDetails.AppendLine("Model                    : " + this.Model);
            arrayDetails.AppendLine("UniqueArrayId            : " + this.ArrayUniqueId);
            arrayDetails.AppendLine("FabricId                 : " + this.FabricId);
            arrayDetails.AppendLine("PeerArrayIds             : " + arrayPeerIds);
            arrayDetails.AppendLine("PeerArrayUniqueIds       : " + arrayPeerUniqueIds);
            // Unlike the other lists, a null capability list prints "N/A" and an empty one prints
            // an empty value rather than "<None>".
            arrayDetails.AppendLine("StorageArrayCapabilities : " + (this.StorageArrayCapabilities != null ? string.Join(",", this.StorageArrayCapabilities.ToArray()) : "N/A"));
            arrayDetails.AppendLine("RpoValueType             : " + this.RpoValueType);
            arrayDetails.AppendLine("DefaultRpoValue          : " + defaultRpoValue);
            arrayDetails.AppendLine("SupportedRpoValues       : " + supportedRpoValues);
            arrayDetails.AppendLine("ProviderType             : " + this.ProviderType);
            arrayDetails.AppendLine("OSVersion                : " + this.OSVersion);
            arrayDetails.AppendLine("----------------------------");
            arrayDetails.AppendLine("Storage Pools");
            // StoragePools is not null-checked here, so a deserialized instance lacking it would
            // throw NullReferenceException.
            if (this.StoragePools.Count == 0)
            {
                arrayDetails.AppendLine("<None>");
            }
            else
            {
                foreach (StoragePoolDetails pool in this.StoragePools)
                {
                    // Each pool's text already ends with a newline, so AppendLine adds a blank
                    // line between pools.
                    arrayDetails.AppendLine(pool.ToString());
                }
            }

            arrayDetails.AppendLine("----------------------------");

            return arrayDetails.ToString();
        }
    }
}
