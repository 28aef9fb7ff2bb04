/*
 * Two container kinds, each marked EnumMember for DataContract serialization.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public enum ContainerType
    {
        [EnumMember]
        DrResource,
        [EnumMember]
        Vmm,
    }
}
