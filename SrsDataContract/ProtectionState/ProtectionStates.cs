/*
 * Serializable enums for protection, candidacy, test failover, provider switch and shared-disk
 * states, plus a replication start or stop action. Every member carries EnumMember, so the data
 * contract serializer exchanges it by name; a member added without that attribute could not be
 * serialized.
 */
using System.Runtime.Serialization;

namespace SrsDataContract.ProtectionState
{
    [DataContract]
    public enum ProtectionState
    {
        [EnumMember] Unprotected,
        [EnumMember] Protecting,
        [EnumMember] Protected,
        [EnumMember] FailedOver
    }

    [DataContract]
    public enum CandidateProtectionState
    {
        [EnumMember] NotCandidate,
        [EnumMember] Candidate
    }

    [DataContract]
    public enum TestFailoverState
    {
        [EnumMember] None,
        [EnumMember] InProgress,
        [EnumMember] Completed
    }

    [DataContract]
    public enum SwitchProviderState
    {
        [EnumMember] None,
        [EnumMember] InProgress,
        [EnumMember] Completed
    }

    [DataContract]
    public enum SharedDiskProtectedEntityState
    {
        [EnumMember] Unprotected,
        [EnumMember] Protected
    }
}

namespace SrsDataContract.ProtectionState
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ReplicationAction
    {
        [EnumMember] None,
        [EnumMember] StartReplication,
        [EnumMember] StopReplication
    }
}
