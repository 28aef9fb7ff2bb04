/*
 * Holds a full snapshot of a fabric: clouds, hosts, virtual machines, storage classifications,
 * arrays, pools, LUNs, VM and logical networks, replication groups and one site. Initialize gives
 * each list a new empty instance and leaves Site null. The constructor and the deserialization
 * hook both call it, so a payload that omits a list still yields an empty list. ToString walks the
 * lists in a fixed order, heading each section and appending each element's own text.
 */
namespace SrsDataContract.Dra
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class DraFabricLayout : BaseSrsDataContract
    {
        public DraFabricLayout()
        {
            Initialize();
        }

        [DataMember]
        public List<CloudInformation> Clouds { get; set; }

        [DataMember]
        public List<HvHostDetails> Hosts { get; set; }

        [DataMember]
        public List<VmEnvironmentChangeDetails> VirtualMachines { get; set; }

        [DataMember]
        public List<ClassificationDetails> StorageClassifications { get; set; }

        [DataMember]
        public List<StorageArrayInformation> StorageArrays { get; set; }

        [DataMember]
        public List<StoragePoolInformation> StoragePools { get; set; }

        [DataMember]
        public List<LunInformation> Luns { get; set; }

        [DataMember]
        public List<VMNetworkDetails> VmNetworks { get; set; }

        [DataMember]
        public List<LogicalNetworkDetails> LogicalNetworks { get; set; }

        [DataMember]
        public List<FabricReplicationGroupInformation> FabricReplicationGroups { get; set; }

        [DataMember]
        public SiteInformation Site { get; set; }

        /// <summary>
        /// AppendLine adds a line break after each element's text. An empty list prints only its
        /// section heading.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Clouds:");
            this.Clouds.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("Hosts:");
            this.Hosts.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("VirtualMachines:");
            this.VirtualMachines.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("StorageClassifications:");
            this.StorageClassifications.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("StorageArrays:");
            this.StorageArrays.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("StoragePools:");
            this.StoragePools.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("Luns:");
            this.Luns.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("VmNetworks:");
            this.VmNetworks.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("LogicalNetworks:");
            this.LogicalNetworks.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("FabricReplicationGroups:");
            this.FabricReplicationGroups.ForEach((i) => { sb.AppendLine(i.ToString()); });

            // A null Site formats as an empty string, so the section shows its heading followed by
            // a blank line.
            sb.AppendFormat("Site:\n{0}\n", this.Site);

            return sb.ToString();
        }

        /// <summary>
        /// Runs before member values are read, because the serializer skips the constructor;
        /// without it, lists absent from the payload would be null.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            Initialize();
        }

        private void Initialize()
        {
            this.Clouds = new List<CloudInformation>();
            this.Hosts = new List<HvHostDetails>();
            this.VirtualMachines = new List<VmEnvironmentChangeDetails>(); 
            // Site is a single object rather than a collection, so its default is null instead of
            // an empty instance.
            this.Site = null;
            this.StorageClassifications = new List<ClassificationDetails>();
            this.StoragePools = new List<StoragePoolInformation>();
            this.StorageArrays = new List<StorageArrayInformation>();
            this.Luns = new List<LunInformation>();
            this.FabricReplicationGroups = new List<FabricReplicationGroupInformation>();
            this.LogicalNetworks = new List<LogicalNetworkDetails>();
            this.VmNetworks = new List<VMNetworkDetails>();
        }
    }
}
