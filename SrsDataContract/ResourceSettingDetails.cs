/*
 * Single named string setting, a name and its value, serialized on top of the shared base
 * contract.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class ResourceSettingDetails : BaseSrsDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
