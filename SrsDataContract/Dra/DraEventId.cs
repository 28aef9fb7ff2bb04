namespace SrsDataContract.Dra
{
    /// <summary>
    /// Identifies the events that a DRA raises.
    /// </summary>
    public enum DraEventId
    {
        PeriodicPeFabricConfigurationUpdateFailed = 1,
        PeriodicPeFabricConfigurationUpdateStopped = 2
    }

    /// <summary>
    /// Action asked of the protection of a VM.
    /// </summary>
    public enum ProtectionAction
    {
        None,
        EnableProtection,
        DisableProtection
    }
}

namespace SrsDataContract.Dra
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Kind of fabric object that a fabric event reports on.
    /// </summary>
    [DataContract]
    public enum FabricEventObjectType
    {
        [EnumMember] Cloud,
        [EnumMember] Host,
        [EnumMember] Vm,
        [EnumMember] LogicalNetwork,
        [EnumMember] VmNetwork,
        [EnumMember] Classification,
        [EnumMember] StorageArray,
        [EnumMember] StoragePool,
        [EnumMember] LogicalUnit,
        [EnumMember] FabricReplicationGroup
    }

    /// <summary>
    /// Kind of a fabric replication group.
    /// </summary>
    [DataContract]
    public enum FabricReplicationGroupType
    {
        [EnumMember] Lun
    }
}
