/*
 * Identifies a replication group within a fabric and container and formats it as a named heading
 * followed by indented id lines.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class FabricReplicationGroupDetails
    {
        [DataMember]
        public string FabricId { get; set; }

        [DataMember]
        public string ContainerId { get; set; }

        [DataMember]
        public string FabricReplicationGroupId { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        public override string ToString()
        {
            StringBuilder frgData = new StringBuilder();
            frgData.AppendFormat("Fabric replication group '{0}'{1}", this.FriendlyName, System.Environment.NewLine);
            // The ContainerId value is printed under the label CloudId.
            frgData.AppendLine("    CloudId: " + this.ContainerId);
            frgData.AppendLine("    FabricId: " + this.FabricId);
            frgData.AppendLine("    Replication group Id: " + this.FabricReplicationGroupId);

            return frgData.ToString();
        }
    }
}
