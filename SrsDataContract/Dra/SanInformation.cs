/*
 * Defines storage data contracts: a SAN inventory of arrays and pools, the array and pool records
 * themselves, and a replication group record that lists its LUNs. The array, pool and replication
 * group classes each expose a FabricElementType that is excluded from serialization. A private
 * Initialize sets it, and both the constructor and an OnDeserializing hook call Initialize, so the
 * value is present whether an object was built in code or read from a payload.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract.Dra
{
    /// <summary>
    /// Groups arrays and pools; its lists are created only by the constructor, so after
    /// deserialization a list absent from the payload is null.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SanInformation : BaseSrsDataContract
    {
        public SanInformation()
        {
            this.StorageArrays = new List<StorageArrayInformation>();
            this.StoragePools = new List<StoragePoolInformation>();
        }

        [DataMember]
        public List<StorageArrayInformation> StorageArrays { get; set; }

        [DataMember]
        public List<StoragePoolInformation> StoragePools { get; set; }
    }

    /// <summary>
    /// Describes one storage array: its identifiers, vendor details, peer arrays, capabilities and
    /// RPO settings, plus a provider type and OS version.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class StorageArrayInformation : BaseSrsDataContract, IFabricElement
    {
        public StorageArrayInformation()
        {
            this.Initialize();
        }

        [DataMember]
        public string UniqueId { get; set; }

        [DataMember]
        public string ObjectId { get; set; }

        [DataMember]
        public string ArrayId { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string Model { get; set; }

        [DataMember]
        public List<string> PeerArrayObjectIds { get; set; }

        [DataMember]
        public List<string> PeerArrayUniqueIds { get; set; }

        [DataMember]
        public List<string> StorageArrayCapabilities { get; set; }

        /// <summary>
        /// ToString prints these one value per line; a null or empty list prints &lt;None&gt;.
        /// </summary>
        [DataMember]
        public List<int> SupportedRpoValues { get; set; }

        [DataMember]
        public string RpoValueType { get; set; }

        /// <summary>
        /// Nullable, so an absent default is distinct from zero; ToString prints N/A for it.
        /// </summary>
        [DataMember]
        public int? DefaultRpoValue { get; set; }

        [IgnoreDataMember]
        public string FabricElementType { get; private set; }

        /// <summary>
        /// Order 3 and 4 place these two after all members without an explicit Order, with
        /// ProviderType before OSVersion. Initialize defaults ProviderType to the name of
        /// StorageProviderType.SmisCimXml, and a value in the payload replaces it.
        /// </summary>
        [DataMember(Order = 3)]
        public string ProviderType { get; set; }

        [DataMember(Order = 4)]
        public string OSVersion { get; set; }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine("FriendlyName:    " + this.FriendlyName);
            sb.AppendLine("Manufacturer:    " + this.Manufacturer);
            sb.AppendLine("Model:           " + this.Model);
            sb.AppendLine("UniqueId:        " + this.UniqueId);
            // Null peer or capability lists print as an empty value; several entries are joined
            // with commas.
            sb.AppendLine("PeerArrayUniqueIds:        " + string.Join(",", this.PeerArrayUniqueIds ?? new List<string>()));
            sb.AppendLine("StorageArrayCapabilities:    " + string.Join(",", this.StorageArrayCapabilities ?? new List<string>()));

            sb.AppendLine("----------------------------");
            sb.AppendLine("Supported RPOs");
            if (this.SupportedRpoValues == null || this.SupportedRpoValues.Count == 0)
            {
                sb.AppendLine("<None>");
            }
            else
            {
                foreach (int rpo in this.SupportedRpoValues)
                {
                    sb.AppendLine(rpo.ToString());
                }
            }

            sb.AppendLine("----------------------------");
            sb.AppendLine("RpoValueType: " + this.RpoValueType);
            sb.AppendLine("DefaultRpoValue: " + (this.DefaultRpoValue.HasValue ? this.DefaultRpoValue.Value.ToString() : "N/A"));
            sb.AppendLine("ProviderType: " + this.ProviderType);
            sb.AppendLine("OSVersion: " + this.OSVersion);

            return sb.ToString();
        }
        
        /// <summary>
        /// The serializer skips the constructor, so this sets FabricElementType and the
        /// ProviderType default before member values are read.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            Initialize();
        }

        private void Initialize()
        {
            this.FabricElementType = FabricEventObjectType.StorageArray.ToString();
            this.ProviderType = StorageProviderType.SmisCimXml.ToString();
        }
    }


    /// <summary>
    /// Describes one storage pool: its identifiers, the array it belongs to, its classification,
    /// total managed space and whether it is managed. Only FabricElementType receives a default.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class StoragePoolInformation : BaseSrsDataContract, IFabricElement
    {
        public StoragePoolInformation()
        {
            this.Initialize();
        }

        [DataMember]
        public string UniqueId { get; set; }

        [DataMember]
        public string ObjectId { get; set; }

        [DataMember]
        public string PoolId { get; set; }

        [DataMember]
        public string ArrayUniqueId { get; set; }

        [DataMember]
        public string ArrayObjectId { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Unsigned 64-bit, so it cannot be negative; ToString prints it as a plain number.
        /// </summary>
        [DataMember]
        public ulong TotalManagedSpace { get; set; }

        [DataMember]
        public string ClassificationName { get; set; }

        [DataMember]
        public string ClassificationId { get; set; }

        [DataMember]
        public bool IsManaged { get; set; }

        [IgnoreDataMember]
        public string FabricElementType { get; private set; }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine("FriendlyName: " + this.FriendlyName);
            sb.AppendLine("Description: " + this.Description);
            sb.AppendLine("TotalManagedSpace: " + this.TotalManagedSpace.ToString());
            sb.AppendLine("Classification: " + this.ClassificationName);
            sb.AppendLine("ClassificationId: " + this.ClassificationId);
            sb.AppendLine("Unique Id: " + this.UniqueId);
            sb.AppendLine("ArrayUniqueId: " + this.ArrayUniqueId);
            sb.AppendLine("PoolId: " + this.PoolId);
            sb.AppendLine("IsManaged: " + this.IsManaged.ToString());

            return sb.ToString();
        }

        /// <summary>
        /// Runs before member values are read, so the ignored FabricElementType is also set on
        /// deserialized pools.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            Initialize();
        }

        private void Initialize()
        {
            this.FabricElementType = FabricEventObjectType.StoragePool.ToString();
        }
    }

    /// <summary>
    /// Describes a replication group: the clouds and protection units it spans, its consistency
    /// group, member LUNs, a group type and a string-to-string map of provider data.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class FabricReplicationGroupInformation : BaseSrsDataContract, IFabricElement
    {
        public FabricReplicationGroupInformation()
        {
            this.Initialize();
        }

        [DataMember]
        public string FabricReplicationGroupId { get; set; }

        [DataMember]
        public List<string> CloudIds { get; set; }

        [DataMember]
        public List<string> ProtectionUnitIds { get; set; }


        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string ConsistencyGroupId { get; set; }

        [DataMember]
        public List<LunInformation> Luns { get; set; }

        /// <summary>
        /// Order = 2 writes it after the other members. Initialize sets it to the name of
        /// FabricReplicationGroupType.Lun, so a payload without it keeps that type.
        /// </summary>
        [DataMember(Order = 2)]
        public string ReplicationGroupType { get; set; }

        [DataMember]
        public Dictionary<string, string> ReplicationProviderEnvChangeData { get; set; }

        [IgnoreDataMember]
        public string FabricElementType { get; private set; }

        [OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            Initialize();
        }

        /// <summary>
        /// CloudIds, ProtectionUnitIds and Luns get no default and stay null unless set or
        /// supplied; only the map and the two strings are filled here.
        /// </summary>
        private void Initialize()
        {
            this.FabricElementType = FabricEventObjectType.FabricReplicationGroup.ToString();
            this.ReplicationProviderEnvChangeData = new Dictionary<string, string>();
            this.ReplicationGroupType = FabricReplicationGroupType.Lun.ToString();
        }
    }
}
