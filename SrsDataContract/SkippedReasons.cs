/*
 * Defines a serializable enum whose members are exchanged by name. None is last, so its value is
 * 9, and the default value is VmMissing.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Under DataContract, only members marked EnumMember serialize, so any added member needs the
    /// attribute too.
    /// </summary>
    [DataContract]
    public enum SkippedReasons
    {
        [EnumMember]
        VmMissing,
        [EnumMember]
        VmOnSecondary,
        [EnumMember]
        PrimVmStatusInvalid,
        [EnumMember]
        SecVmStatusInvalid,
        [EnumMember]
        SecVmStateInvalid,
        [EnumMember]
        PrimVmFailedOverSecVmNotFound,
        [EnumMember]
        PrimVmStateInvalid,
        [EnumMember]
        PrimVmNotFound,
        [EnumMember]
        FailedoverVmSkipReason,
        [EnumMember]
        None
    }
}
