/*
 * Serializable description of a VM migration target: fabric, container, VM and profile ids, plus a
 * protection provider blob carried as a string.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class VmMigrationContract : BaseSrsDataContract
    {
        [DataMember]
        public string TargetFabricId { get; set; }

        [DataMember]
        public string TargetContainerId { get; set; }

        [DataMember]
        public string TargetVmId { get; set; }

        [DataMember]
        public string TargetProfileId { get; set; }

        [DataMember]
        public string ProtectionProviderBlob { get; set; }
    }
}
