/*
 * Defines the job, storage and replication-state enumerations shared as data contracts; no member
 * has an explicit value, so each member's number is its position in its enum, and inserting or
 * reordering members changes any value stored or sent as a number.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace SrsDataContract
{
	public enum SrsJobStatus
	{
		/// <summary>
		/// As the first member, NONE is 0, so an uninitialized status field reads NONE.
		/// </summary>
		NONE,

		Pending,

		Completed,

		Cancelled,
	}

	public enum SrsJobResult
	{
		/// <summary>
		/// Likewise 0, so a result reads NONE until it is set.
		/// </summary>
		NONE,

		Succeeded,

		Failed,
	}

    public enum StorageProviderType
	{
        SmisCimXml, WindowsNativeWmi
    }

    public enum TargetStorageType
    {
        ManagedDisk, Blob
    }

    public enum StorageTypeState
    {
        [EnumMember]
        Invalid,
        [EnumMember]
        Locked,
        [EnumMember]
        Unlocked
    }

    public enum SrsVMDRState
    {
        Disabled,
        Enabled,
        Replica,
        TestReplica,
        Enabling,
        Disabling,
        PlannedFailingOver,
        UnplannedFailingOver
    }

    public enum SwitchProviderBlockedReason
    {
        SourceAgentVersionNotSupported,
        SourceAgentDriverNotSupported,
        SourceVMDistroNotSupported,
        FeatureNotSupported,
        SourceAgentHeartbeatNotHealthy,
        SourceVMHeartbeatNotHealthy,
        DRAVersionNotSupported,
        DRAHeartbeatNotHealthy,
        CSVersionNotSupported,
        CSHeartbeatNotHealthy,
        RcmProxyVersionNotSupported,
        ReplicationAgentVersionNotSupported,
        RcmComponentsNotHealthy,
        PhysicalServerNotSupported,
        PrivateEndpointNotSupported,
        ManagedIdentityNotSupported,
        ForNonManagedDiskDeploymentModel,
        MarsAgentVersionNotSupported,
        DiskOrCacheStorageAccountDeleted,
        Unknown
    }
}
