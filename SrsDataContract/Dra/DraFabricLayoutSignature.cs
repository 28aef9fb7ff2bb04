/*
 * Holds one list of strings per fabric category of DraFabricLayout, with no site;
 * DraFabricLayoutUpdate uses it as its Delete member. Only the constructor creates the lists, and
 * there is no deserialization hook. A payload that omits a list therefore leaves that property
 * null. ToString's null-conditional calls skip such a list and print only its heading.
 */
namespace SrsDataContract.Dra
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class DraFabricLayoutSignature : BaseSrsDataContract
    {
        /// <summary>
        /// The serializer does not run this constructor, so these empty lists exist only on
        /// instances built in code.
        /// </summary>
        public DraFabricLayoutSignature()
        {
            this.Clouds = new List<string>();
            this.Hosts = new List<string>();
            this.VirtualMachines = new List<string>();
            this.StorageClassifications = new List<string>();
            this.StoragePools = new List<string>();
            this.StorageArrays = new List<string>();
            this.Luns = new List<string>();
            this.FabricReplicationGroups = new List<string>();
            this.LogicalNetworks = new List<string>();
            this.VmNetworks = new List<string>();
        }

        [DataMember]
        public List<string> Clouds { get; set; }

        [DataMember]
        public List<string> Hosts { get; set; }

        [DataMember]
        public List<string> VirtualMachines { get; set; }

        [DataMember]
        public List<string> StorageClassifications { get; set; }

        [DataMember]
        public List<string> StorageArrays { get; set; }

        [DataMember]
        public List<string> StoragePools { get; set; }

        [DataMember]
        public List<string> Luns { get; set; }

        [DataMember]
        public List<string> VmNetworks { get; set; }

        [DataMember]
        public List<string> LogicalNetworks { get; set; }

        [DataMember]
        public List<string> FabricReplicationGroups { get; set; }

        /// <summary>
        /// Sections follow the same order and headings as DraFabricLayout.ToString, with one string
        /// per line under each heading. Every heading is printed even when its list is empty or
        /// null.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Clouds:");
            // ?. skips ForEach when the list is null, e.g. after reading a payload with no Clouds,
            // so only the heading is written.
            this.Clouds?.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("Hosts:");
            this.Hosts?.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("VirtualMachines:");
            this.VirtualMachines?.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("StorageClassifications:");
            this.StorageClassifications?.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("StorageArrays:");
            this.StorageArrays?.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("StoragePools:");
            this.StoragePools?.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("Luns:");
            this.Luns?.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("VmNetworks:");
            this.VmNetworks?.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("LogicalNetworks:");
            this.LogicalNetworks?.ForEach((i) => { sb.AppendLine(i.ToString()); });

            sb.AppendLine("FabricReplicationGroups:");
            this.FabricReplicationGroups?.ForEach((i) => { sb.AppendLine(i.ToString()); });

            return sb.ToString();
        }
    }
}
