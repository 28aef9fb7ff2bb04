/*
 * Describes a LUN by its fabric, array, pool and own unique ids, its block geometry and its
 * replication group, and formats these as aligned label lines.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class LunDetails
    {
        [DataMember]
        public string FabricId { get; set; }

        [DataMember]
        public string ArrayUniqueId { get; set; }

        [DataMember]
        public string PoolUniqueId { get; set; }

        [DataMember]
        public string UniqueId { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Only the block size and block count are stored; capacity is not stored, and ToString
        /// prints both raw values without multiplying them.
        /// </summary>
        [DataMember]
        public long BlockSize { get; set; }

        [DataMember]
        public long NumberOfBlocks { get; set; }

        [DataMember]
        public string FabricReplicationGroupId { get; set; }

        [DataMember]
        public string FabricReplicationGroupToLunLinkId { get; set; }

        /// <summary>
        /// FabricId and FabricReplicationGroupToLunLinkId are serialized but not included in this
        /// text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder lunData = new StringBuilder();
            lunData.AppendLine("Name                     : " + this.FriendlyName);
            lunData.AppendLine("Unique Array Id          : " + this.ArrayUniqueId);
            lunData.AppendLine("Unique Pool Id           : " + this.PoolUniqueId);
            lunData.AppendLine("Unique Lun Id            : " + this.UniqueId);
            lunData.AppendLine("Block size               : " + this.BlockSize.ToString());
            lunData.AppendLine("Number of blocks         : " + this.NumberOfBlocks.ToString());
            lunData.AppendLine("FabricReplicationGroupId : " + this.FabricReplicationGroupId);

            return lunData.ToString();
        }
    }
}
