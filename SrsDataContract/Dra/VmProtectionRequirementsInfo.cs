/*
 * Holds a virtual machine id along with a cloud id, VMM id and protection unit id, and ToString
 * prints the four one per line. All members are plain strings with no defaults, so an unset one
 * prints as an empty value after its label.
 */
namespace SrsDataContract.Dra
{
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class VmProtectionRequirementsInfo : BaseSrsDataContract
    {
        public VmProtectionRequirementsInfo()
        {

        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine($"Id: {this.Id}");

            sb.AppendLine($"CloudId: {this.CloudId}");

            sb.AppendLine($"VmmId: {this.VmmId}");

            sb.AppendLine($"ProtectionUnitId: {this.ProtectionUnitId}");

            return sb.ToString();
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string CloudId { get; set; }

        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string ProtectionUnitId { get; set; }
    }
}
