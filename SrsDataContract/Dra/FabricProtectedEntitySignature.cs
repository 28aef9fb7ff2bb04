using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract.Dra
{
    /// <summary>
    /// Class encapsulating the properties of a protected entity, that uniquely identify a protected entity.
    /// </summary>
    [DataContract]
    public class FabricProtectedEntitySignature
    {
        /// <summary>
        /// Fabric Id.
        /// </summary>
        [DataMember]
        public string FabricId { get; set; }

        /// <summary>
        /// Container Id.
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }

        /// <summary>
        /// Id.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Fabric Managed Id.
        /// </summary>
        [DataMember]
        public string FabricManagedId { get; set; }

        /// <see cref="object.ToString()" />
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("FabricId             :" + this.FabricId);
            sb.AppendLine("ContainerId          :" + this.ContainerId);
            sb.AppendLine("Id                   :" + this.Id);
            sb.AppendLine("FabricManagedId      :" + this.FabricManagedId);
            return sb.ToString();
        }
    }
}
