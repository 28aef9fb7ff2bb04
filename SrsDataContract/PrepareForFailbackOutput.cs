using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class PrepareForFailbackOutput : BaseSrsDataContract
    {
        // Map of the [old vhd id -> (updated) VDD ]
        [DataMember]
        public Dictionary<string, DRVMVDD> OldVhdIdToNewVhdMap { get; set; }
    }
}
