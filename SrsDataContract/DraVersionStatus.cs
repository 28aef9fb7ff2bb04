/*
 * Three agent version states, each marked EnumMember so DataContract serialization includes it.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public enum DraVersionStatus
    {
        [EnumMember]
        Supported,
        [EnumMember]
        NotSupported,
        [EnumMember]
        Deprecated,
    }
}
