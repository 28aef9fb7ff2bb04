/*
 * Carries a protected entity's signature together with a free-form string of fabric-specific
 * details. The constructor creates an empty signature, and ToString prints both parts under
 * headings. The ?. lets a signature set to null print as an empty value instead of failing.
 */
namespace SrsDataContract.Dra
{
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class PeFabricEvent
    {
        public PeFabricEvent()
        {
            this.FabricPeSignature = new FabricProtectedEntitySignature();
        }

        [DataMember]
        public FabricProtectedEntitySignature FabricPeSignature { get; set; }

        [DataMember]
        public string FabricSpecificDetails { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("FabricPeSignature:\n" + this.FabricPeSignature?.ToString());
            sb.AppendLine("FabricSpecificDetails:\n" + this.FabricSpecificDetails);

            return sb.ToString();
        }
    }
}
