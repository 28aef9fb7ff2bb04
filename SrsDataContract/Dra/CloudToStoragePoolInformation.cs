/*
 * Maps a container within a fabric to a storage pool and its parent array, carrying both a unique
 * id and an object id for each. It has no base class and no deserialization hook, so every member
 * is null until set, and ToString prints such members as empty values.
 */
namespace SrsDataContract.Dra
{
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class CloudToStoragePoolInformation
    {
        [DataMember]
        public string FabricId { get; set; }

        [DataMember]
        public string ContainerId { get; set; }

        [DataMember]
        public string PoolUniqueId { get; set; }

        [DataMember]
        public string ArrayUniqueId { get; set; }

        [DataMember]
        public string PoolObjectId { get; set; }

        [DataMember]
        public string ArrayObjectId { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // Labels are padded to a common width so the values line up in one column.
            sb.AppendLine($"FabricId:      {this.FabricId}");

            sb.AppendLine($"ContainerId:   {this.ContainerId}");

            sb.AppendLine($"PoolUniqueId:  {this.PoolUniqueId}");

            sb.AppendLine($"ArrayUniqueId: {this.ArrayUniqueId}");

            sb.AppendLine($"PoolObjectId:  {this.PoolObjectId}");

            sb.AppendLine($"ArrayObjectId: {this.ArrayObjectId}");

            return sb.ToString();
        }
    }
}
