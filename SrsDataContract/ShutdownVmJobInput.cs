/*
 * Serializable input for a VM shutdown job: the VM's properties, whether power-off is allowed, a
 * timeout in seconds and provider input.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class ShutdownVmJobInput : BaseSrsDataContract
    {
        [DataMember]
        public VmPropertiesContract VmPropertiesContract;
        [DataMember]
        public bool CanVmPowerOff;
        [DataMember]
        public int ShutdownTimeout; // In seconds
        [DataMember(Order = 2)]
        public bool IgnoreVmNotFound; // To handle VM not found exception
        [DataMember(Order = 3)]
        public string ProviderInput;
    }
}
