using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class PrepareVmsOnPrimaryForFailbackJobOutput : BaseSrsDataContract
    {
        [DataMember]
        public Dictionary<string, string> VmIdMapping;

        // Disk mappings of old vm id -> [new vhd list]
        [DataMember(Order = 2)]
        public Dictionary<string, PrepareForFailbackOutput> VmIdToPrepareForFailbackOutputMap { get; set; }
    }
}
