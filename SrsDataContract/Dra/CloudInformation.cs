/*
 * Describes one cloud for serialization: its ids and name, its VMM, logical networks, protection
 * units, capacity and links to storage pools and arrays. The constructor and the OnDeserializing
 * hook both run Initialize, so an object built in code and one read from a payload start from the
 * same defaults. Member values from the payload are applied after those defaults. ToString renders
 * a multi-line text summary.
 */
namespace SrsDataContract.Dra
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class CloudInformation : BaseSrsDataContract, IFabricElement
    {
        public CloudInformation()
        {
            this.Initialize();
        }

        /// <summary>
        /// Prints one line per identity field; the network and protection unit sections appear only
        /// when their list is non-null and non-empty, so a cloud with neither prints just three
        /// lines.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine($"CloudId: {this.Id}");

            sb.AppendLine($"CloudName: {this.Name}");

            sb.AppendLine($"VmmId: {this.VmmId}");

            if ((this.LogicalNetworkIDs != null) && (this.LogicalNetworkIDs.Count > 0))
            {
                sb.AppendLine("LogicalNetworkIDs:");
                foreach (var logicalNetworkId in this.LogicalNetworkIDs)
                {
                    sb.AppendLine("\t" + logicalNetworkId);
                }
            }

            if ((this.ProtectionUnits != null) && (this.ProtectionUnits.Count > 0))
            {
                sb.AppendLine("Protection units:");
                foreach (var pu in this.ProtectionUnits)
                {
                    // Each pair prints as Item1 followed by Item2 in parentheses, e.g. ("A", "B")
                    // gives a tab then A (B).
                    sb.AppendLine("\t" + pu.Item1 + " (" + pu.Item2 + ")");
                }
            }

            return sb.ToString();
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string VmmName { get; set; }

        [DataMember]
        public List<string> LogicalNetworkIDs { get; set; }

        [DataMember]
        public List<Tuple<string, string>> ProtectionUnits { get; set; }

        [DataMember]
        public CloudCapacityDetails CapacityDetails { get; set; }

        /// <summary>
        /// Members with Order = 2 are written after all members that have no explicit Order.
        /// </summary>
        [DataMember(Order = 2)]
        public List<Tuple<string, string, string>> ProtectionUnitsDetails { get; set; }

        [DataMember(Order = 2)]
        public List<CloudToStoragePoolInformation> CloudToStoragePoolInformation { get; set; }

        [DataMember(Order = 2)]
        public List<CloudToStorageArrayInformation> CloudToStorageArrayInformation { get; set; }

        /// <summary>
        /// Not on the wire; only Initialize sets it, so it holds the name of
        /// FabricEventObjectType.Cloud on every instance.
        /// </summary>
        [IgnoreDataMember]
        public string FabricElementType { get; private set; }

        /// <summary>
        /// DataContractSerializer does not run the constructor, so this hook supplies the defaults
        /// before member values are read; the lists Initialize creates stay empty rather than null
        /// when the payload omits them.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            FabricElementType = this.FabricElementType = FabricEventObjectType.Cloud.ToString();
            this.ProtectionUnitsDetails = new List<Tuple<string, string, string>>();
            this.CloudToStorageArrayInformation = new List<CloudToStorageArrayInformation>();
            this.CloudToStoragePoolInformation = new List<CloudToStoragePoolInformation>();
            this.LogicalNetworkIDs = new List<string>();
        }
    }
}
