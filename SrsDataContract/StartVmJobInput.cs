/*
 * Serializable input for a VM start job: a timeout in seconds, the VM's properties and provider
 * input.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class StartVmJobInput : BaseSrsDataContract
    {
        [DataMember]
        public int StartVmTimeout; // In seconds

        [DataMember]
        public VmPropertiesContract VmPropertiesContract;

        [DataMember(Order = 2)]
        public string ProviderInput;
    }

}
