/*
 * Describes storage logical units and file shares as serializable data contracts. LunInformation
 * carries array, pool, storage-cluster and replication-group identifiers plus a block size and
 * block count, and can hold a FileShare whose FileShareInformation entries pair a local path with
 * a share path. LunInformation marks itself as a logical-unit fabric element through
 * FabricElementType. That property is never serialized; the same Initialize step rebuilds it both
 * on construction and before deserialization fills the members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SrsDataContract;

namespace SrsDataContract.Dra
{
    /// <summary>
    /// Class for Logical Unit (LUN / Volume) / File Share
    /// </summary>
    [DataContract]
    public class LunInformation : IFabricElement
    {
        public LunInformation()
        {
            Initialize();
        }

        [DataMember]
        public string ArrayUniqueId { get; set; }

        [DataMember]
        public string ArrayObjectId { get; set; }

        [DataMember]
        public string PoolUniqueId { get; set; }

        [DataMember]
        public string PoolObjectId { get; set; }

        [DataMember]
        public string UniqueId { get; set; }

        [DataMember]
        public string ObjectId { get; set; }

        [DataMember]
        public string LunId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ulong BlockSize { get; set; }

        [DataMember]
        public ulong NumberOfBlocks { get; set; }

        [DataMember]
        public string FabricReplicationGroupId { get; set; }

        [DataMember]
        public string ClusterId{ get; set; }

        [DataMember]
        public string MountPoint { get; set; }

        /// <summary>
        /// DataContractSerializer writes members without an Order first, alphabetically, and then
        /// the Order 2 members.
        /// </summary>
        [DataMember(Order = 2)]
        public FileShare FileShare { get; set; }

        [DataMember(Order = 2)]
        public string StorageClusterUniqueId { get; set; }

        [DataMember(Order = 2)]
        public string StorageClusterObjectId { get; set; }

        [DataMember]
        public Dictionary<string, string> ReplicationProviderEnvChangeData { get; set; }


        [IgnoreDataMember]
        public string FabricElementType { get; private set; }

        /// <summary>
        /// DataContractSerializer does not run constructors, so this hook restores the element type
        /// and an empty dictionary; a dictionary in the payload then replaces the empty one.
        /// </summary>
        [OnDeserializing]
        void OnDeserializing(StreamingContext c)
        {
            Initialize();
        }

        void Initialize()
        {
            FabricElementType = FabricEventObjectType.LogicalUnit.ToString();
            ReplicationProviderEnvChangeData = new Dictionary<string, string>();
        }
    }

    [DataContract]
    public class FileShare : BaseSrsDataContract
    {
        /// <summary>
        /// Only the constructor fills this list, and no deserialization hook is defined here, so a
        /// deserialized FileShare keeps ShareInformation null when the payload omits it.
        /// </summary>
        public FileShare()
        {
            ShareInformation = new List<FileShareInformation>();
        }

        [DataMember]
        public List<FileShareInformation> ShareInformation { get; set; }
    }

    [DataContract]
    public class FileShareInformation : BaseSrsDataContract
    {
        [DataMember]
        public string LocalPath { get; set; }

        [DataMember]
        public string SharePath { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// A null property prints as empty text, because string concatenation treats null as an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();

            sb.AppendLine("FileShareInformation ---");
            sb.AppendLine(">>>> LocalPath - " + this.LocalPath);
            sb.AppendLine(">>>> SharePath - " + this.SharePath);
            sb.AppendLine(">>>> Name - " + this.Name);

            return sb.ToString();
        }
    }
}
