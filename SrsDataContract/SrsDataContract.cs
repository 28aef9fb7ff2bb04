using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Enumeration for BrimeDor fabric deployment types.
    /// </summary>
    public enum BrimeDorFabricDeploymentType
    {
        /// <summary>
        /// Azure deployment.
        /// </summary>
        Azure,

        /// <summary>
        /// On-Prem deployment.
        /// </summary>
        OnPrem
    }

    /// <summary>
    /// Enumeration for BrimeDor fabric deployment versions.
    /// </summary>
    public enum BrimeDorFabricDeploymentVersion
    {
        /// <summary>
        /// V1 deployment.
        /// </summary>
        V1,

        /// <summary>
        /// V2 deployment.
        /// </summary>
        V2
    }

    /// <summary>
    /// Enumeration for initial replication types.
    /// </summary>
    [DataContract]
    public enum InitialReplicationTypeContract
    {
        /// <summary>
        /// Invalid replication type.
        /// </summary>
        [EnumMember]
        Invalid = 0,

        /// <summary>
        /// Inband replication type.
        /// </summary>
        [EnumMember]
        Inband = 1,

        /// <summary>
        /// Export replication type.
        /// </summary>
        [EnumMember]
        Export = 2,

        /// <summary>
        /// Seeded replication type.
        /// </summary>
        [EnumMember]
        Seeded = 3,
    }

    /// <summary>
    /// Job state flags.
    /// </summary>
    [Flags]
    [DataContract]
    public enum JobState
    {
        /// <summary>
        /// No state.
        /// </summary>
        None = 0,

        /// <summary>
        /// Cancellable state.
        /// </summary>
        [EnumMember]
        Cancellable = 1,

        /// <summary>
        /// Remediable state.
        /// </summary>
        [EnumMember]
        Remediable = 2,

        /// <summary>
        /// Cleanup retriable state.
        /// </summary>
        [EnumMember]
        CleanupRetriable = 4,

        /// <summary>
        /// Test environment initialized state.
        /// </summary>
        [EnumMember]
        TestEnvironmentInitialized = 8,

        /// <summary>
        /// Test failover completed state.
        /// </summary>
        [EnumMember]
        TestFailoverCompleted = 16
    }

    /// <summary>
    /// Storage account kinds.
    /// </summary>
    public enum Kind
    {
        /// <summary>
        /// General purpose v1 storage account.
        /// </summary>
        Storage,

        /// <summary>
        /// Blob storage account.
        /// </summary>
        BlobStorage,

        /// <summary>
        /// General purpose v2 storage account.
        /// </summary>
        StorageV2,

        /// <summary>
        /// Block blob storage account.
        /// </summary>
        BlockBlobStorage,
    }

    /// <summary>
    /// License types for VM.
    /// </summary>
    public enum LicenseType
    {
        /// <summary>
        /// License type not specified.
        /// </summary>
        NotSpecified = 0,

        /// <summary>
        /// License type not required.
        /// </summary>
        NoLicenseType = 1,

        /// <summary>
        /// Windows server license type.
        /// </summary>
        WindowsServer = 2,
    }

    /// <summary>
    /// Linux license types for VM.
    /// </summary>
    public enum LinuxLicenseType
    {
        /// <summary>
        /// License type not specified.
        /// </summary>
        NotSpecified = 0,

        /// <summary>
        /// License type not required.
        /// </summary>
        NoLicenseType = 1,

        /// <summary>
        /// Linux server license type.
        /// </summary>
        LinuxServer = 2,
    }

    /// <summary>
    /// Mobility agent upgrade states.
    /// </summary>
    public enum MobilityAgentUpgradeState
    {
        /// <summary>
        /// No upgrade state.
        /// </summary>
        None = 0,

        /// <summary>
        /// Upgrade started state.
        /// </summary>
        Started = 1,

        /// <summary>
        /// Upgrade completed state.
        /// </summary>
        Completed = 2,

        /// <summary>
        /// Upgrade committed state.
        /// </summary>
        Commit = 3
    }

    /// <summary>
    /// Monitoring event types.
    /// </summary>
    [DataContract]
    public enum MonitoringEventType
    {
        /// <summary>
        /// VM health event.
        /// </summary>
        [EnumMember]
        VmHealth = 0,

        /// <summary>
        /// Cluster health event.
        /// </summary>
        [EnumMember]
        ClusterHealth = 1,

        /// <summary>
        /// Server health event.
        /// </summary>
        [EnumMember]
        ServerHealth = 2,

        /// <summary>
        /// Agent health event.
        /// </summary>
        [EnumMember]
        AgentHealth = 3,

        /// <summary>
        /// Job status event.
        /// </summary>
        [EnumMember]
        JobStatus = 4
    }

    /// <summary>
    /// Monitoring job types.
    /// </summary>
    public enum MonitoringJobType
    {
        /// <summary>
        /// No job type.
        /// </summary>
        None,

        /// <summary>
        /// Initial replication job.
        /// </summary>
        InitialReplication,

        /// <summary>
        /// Restore job.
        /// </summary>
        Restore,

        /// <summary>
        /// Resync job.
        /// </summary>
        Resync,

        /// <summary>
        /// Auto resync job.
        /// </summary>
        AutoResync,

        /// <summary>
        /// Add disks initial replication job.
        /// </summary>
        AddDisksInitialReplication,
    }

    /// <summary>
    /// Monitoring severity levels.
    /// </summary>
    [DataContract]
    public enum MonitoringSeverity
    {
        /// <summary>
        /// Unknown severity.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Critical severity.
        /// </summary>
        [EnumMember]
        Critical = 1,

        /// <summary>
        /// Warning severity.
        /// </summary>
        [EnumMember]
        Warning = 2,

        /// <summary>
        /// OK severity.
        /// </summary>
        [EnumMember]
        OK = 3
    }

    /// <summary>
    /// Network interface card types.
    /// </summary>
    public enum NICType
    {
        /// <summary>
        /// Emulated NIC.
        /// </summary>
        Emulated = 1,

        /// <summary>
        /// Synthetic NIC.
        /// </summary>
        Synthetic = 2
    }

    /// <summary>
    /// Object types in the system.
    /// </summary>
    public enum ObjectType
    {
        /// <summary>
        /// Virtual machine object.
        /// </summary>
        Vm,

        /// <summary>
        /// Cloud object.
        /// </summary>
        Cloud,

        /// <summary>
        /// VMM server object.
        /// </summary>
        Vmm,

        /// <summary>
        /// Logical network object.
        /// </summary>
        LogicalNetwork,

        /// <summary>
        /// Network object.
        /// </summary>
        Network,

        /// <summary>
        /// Replication group object.
        /// </summary>
        ReplicationGroup,

        /// <summary>
        /// Recovery plan object.
        /// </summary>
        RecoveryPlan,

        /// <summary>
        /// Cloud operation object.
        /// </summary>
        CloudOperation,

        /// <summary>
        /// Classification object.
        /// </summary>
        Classification,

        /// <summary>
        /// Storage pool object.
        /// </summary>
        StoragePool,

        /// <summary>
        /// Fabric replication group object.
        /// </summary>
        FabricReplicationGroup,

        /// <summary>
        /// Protection profile object.
        /// </summary>
        ProtectionProfile,

        /// <summary>
        /// vCenter object.
        /// </summary>
        VCenter,

        /// <summary>
        /// Data replication agent object.
        /// </summary>
        Dra,

        /// <summary>
        /// Application object.
        /// </summary>
        Application,

        /// <summary>
        /// Refresh fabric layout operation object.
        /// </summary>
        RefreshFabricLayoutOperation,

        /// <summary>
        /// Certificate renewal operation object.
        /// </summary>
        CertificateRenewalOperation,

        /// <summary>
        /// Container mapping object.
        /// </summary>
        ContainerMapping,

        /// <summary>
        /// Protection intent object.
        /// </summary>
        ProtectionIntent,

        /// <summary>
        /// Replication group migration operation object.
        /// </summary>
        ReplicationGroupMigrationOperation,

        /// <summary>
        /// Protection cluster object.
        /// </summary>
        ProtectionCluster,

        /// <summary>
        /// Shared disk object.
        /// </summary>
        SharedDisk
    }

    /// <summary>
    /// Operation failure categories.
    /// </summary>
    public enum OperationFailureCategory
    {
        /// <summary>
        /// No failure.
        /// </summary>
        None,

        /// <summary>
        /// Client error.
        /// </summary>
        ClientError,

        /// <summary>
        /// Service error.
        /// </summary>
        ServiceError,

        /// <summary>
        /// Hybrid error.
        /// </summary>
        HybridError
    }

    /// <summary>
    /// Pagination request types.
    /// </summary>
    public enum PaginationRequestType
    {
        /// <summary>
        /// Before pagination request.
        /// </summary>
        Before,

        /// <summary>
        /// After pagination request.
        /// </summary>
        After
    }

    /// <summary>
    /// Presence status values.
    /// </summary>
    public enum PresenceStatus
    {
        /// <summary>
        /// Unknown presence status.
        /// </summary>
        Unknown,

        /// <summary>
        /// Present status.
        /// </summary>
        Present,

        /// <summary>
        /// Not present status.
        /// </summary>
        NotPresent
    }

    /// <summary>
    /// Private endpoint action required values.
    /// </summary>
    public enum PrivateEndpointActionRequired
    {
        /// <summary>
        /// No action required.
        /// </summary>
        None,

        /// <summary>
        /// Recreate action required.
        /// </summary>
        Recreate
    }

    /// <summary>
    /// Private endpoint connection operation types.
    /// </summary>
    public enum PrivateEndpointConnectionOperationType
    {
        /// <summary>
        /// Create operation.
        /// </summary>
        Create,

        /// <summary>
        /// Get operation.
        /// </summary>
        Get,

        /// <summary>
        /// Update operation.
        /// </summary>
        Update,

        /// <summary>
        /// Delete operation.
        /// </summary>
        Delete
    }

    /// <summary>
    /// Private endpoint connection status values.
    /// </summary>
    public enum PrivateEndpointConnectionStatus
    {
        /// <summary>
        /// Approved status.
        /// </summary>
        Approved,

        /// <summary>
        /// Disconnected status.
        /// </summary>
        Disconnected,

        /// <summary>
        /// Pending status.
        /// </summary>
        Pending,

        /// <summary>
        /// Rejected status.
        /// </summary>
        Rejected
    }

    /// <summary>
    /// Process server failover types.
    /// </summary>
    public enum ProcessServerFailoverType
    {
        /// <summary>
        /// System level failover.
        /// </summary>
        SystemLevel,

        /// <summary>
        /// Server level failover.
        /// </summary>
        ServerLevel
    }

    /// <summary>
    /// Protection cluster provisioning states.
    /// </summary>
    public enum ProtectionClusterProvisioningState
    {
        /// <summary>
        /// Not created state.
        /// </summary>
        NotCreated,

        /// <summary>
        /// Creation in progress state.
        /// </summary>
        CreationInProgress,

        /// <summary>
        /// Created state.
        /// </summary>
        Created,

        /// <summary>
        /// Creation failed state.
        /// </summary>
        CreationFailed,

        /// <summary>
        /// Deletion in progress state.
        /// </summary>
        DeletionInProgress,

        /// <summary>
        /// Deletion failed state.
        /// </summary>
        DeletionFailed
    }

    /// <summary>
    /// Protection cluster types.
    /// </summary>
    public enum ProtectionClusterType
    {
        /// <summary>
        /// Windows failover cluster type.
        /// </summary>
        WindowsFailoverCluster
    }

    /// <summary>
    /// Provisioning states.
    /// </summary>
    public enum ProvisioningState
    {
        /// <summary>
        /// Succeeded state.
        /// </summary>
        Succeeded,

        /// <summary>
        /// Deleting state.
        /// </summary>
        Deleting,

        /// <summary>
        /// Failed state.
        /// </summary>
        Failed,

        /// <summary>
        /// Pending state.
        /// </summary>
        Pending
    }

    /// <summary>
    /// Query parameter types.
    /// </summary>
    [DataContract]
    public enum QueryParameterType
    {
        /// <summary>
        /// Object ID query parameter.
        /// </summary>
        [EnumMember]
        ObjectId,

        /// <summary>
        /// Object name query parameter.
        /// </summary>
        [EnumMember]
        ObjectName,

        /// <summary>
        /// Workflow ID query parameter.
        /// </summary>
        [EnumMember]
        WorkflowId,

        /// <summary>
        /// Workflow status query parameter.
        /// </summary>
        [EnumMember]
        WorkflowStatus,

        /// <summary>
        /// Workflow name query parameter.
        /// </summary>
        [EnumMember]
        WorkflowName,

        /// <summary>
        /// Date time from query parameter.
        /// </summary>
        [EnumMember]
        DateTimeFrom,

        /// <summary>
        /// Date time to query parameter.
        /// </summary>
        [EnumMember]
        DateTimeTo,

        /// <summary>
        /// Replication provider ID query parameter.
        /// </summary>
        [EnumMember]
        ReplicationProviderId
    }

    /// <summary>
    /// Recovery plan group types.
    /// </summary>
    [DataContract]
    public enum RecoveryPlanGroupTypes
    {
        /// <summary>
        /// Pre-step group type.
        /// </summary>
        [EnumMember]
        PreStep,

        /// <summary>
        /// Group type.
        /// </summary>
        [EnumMember]
        Group,

        /// <summary>
        /// Post-step group type.
        /// </summary>
        [EnumMember]
        PostStep,

        /// <summary>
        /// Shutdown group type.
        /// </summary>
        [EnumMember]
        Shutdown,

        /// <summary>
        /// Replication provider failover task group type.
        /// </summary>
        [EnumMember]
        RpFailoverTask,

        /// <summary>
        /// Replication provider cancel failover task group type.
        /// </summary>
        [EnumMember]
        RpCancelFailoverTask,

        /// <summary>
        /// Replication provider failback data sync task group type.
        /// </summary>
        [EnumMember]
        RpFailbackDataSyncTask,

        /// <summary>
        /// Boot group type.
        /// </summary>
        [EnumMember]
        BootGroup,

        /// <summary>
        /// Commit group type.
        /// </summary>
        [EnumMember]
        CommitGroup,

        /// <summary>
        /// Reverse replicate group type.
        /// </summary>
        [EnumMember]
        ReverseReplicateGroup,

        /// <summary>
        /// Replication provider fabric replication group failover task group type.
        /// </summary>
        [EnumMember]
        RpFrgFailoverTask,

        /// <summary>
        /// Replication provider fabric replication group reverse replication task group type.
        /// </summary>
        [EnumMember]
        RpFrgReverseTask,

        /// <summary>
        /// Replication provider fabric replication group commit task group type.
        /// </summary>
        [EnumMember]
        RpFrgCommitTask,

        /// <summary>
        /// Test failover cleanup group type.
        /// </summary>
        [EnumMember]
        TestFailoverCleanupGroup,

        /// <summary>
        /// Replication provider migration task group type.
        /// </summary>
        [EnumMember]
        RpMigrationTask
    }

    /// <summary>
    /// Recovery point types.
    /// </summary>
    public enum RecoveryPoint
    {
        /// <summary>
        /// Not specified recovery point.
        /// </summary>
        NotSpecified = 0,

        /// <summary>
        /// Application consistent recovery point.
        /// </summary>
        ApplicationConsistent = 1,

        /// <summary>
        /// Crash consistent recovery point.
        /// </summary>
        CrashConsistent = 2
    }

    /// <summary>
    /// Replica storage types.
    /// </summary>
    public enum ReplicaStorageType
    {
        /// <summary>
        /// Managed disk storage type.
        /// </summary>
        ManagedDisk,

        /// <summary>
        /// Blob storage type.
        /// </summary>
        Blob
    }

    /// <summary>
    /// Replication health values.
    /// </summary>
    public enum ReplicationHealth
    {
        /// <summary>
        /// Not applicable health status.
        /// </summary>
        NotApplicable,

        /// <summary>
        /// OK health status.
        /// </summary>
        OK,

        /// <summary>
        /// Warning health status.
        /// </summary>
        Warning,

        /// <summary>
        /// Critical health status.
        /// </summary>
        Critical,
    }

    /// <summary>
    /// Replication modes.
    /// </summary>
    public enum ReplicationMode
    {
        /// <summary>
        /// None mode.
        /// </summary>
        None,

        /// <summary>
        /// Primary mode.
        /// </summary>
        Primary,

        /// <summary>
        /// Recovery mode.
        /// </summary>
        Recovery,

        /// <summary>
        /// Test replication mode.
        /// </summary>
        TestReplication,

        /// <summary>
        /// Extended replica mode.
        /// </summary>
        ExtendedReplica,
    }

    /// <summary>
    /// Replication provider capability values.
    /// </summary>
    [DataContract]
    public enum ReplicationProviderCapability
    {
        /// <summary>
        /// Role reversal capability.
        /// </summary>
        [EnumMember]
        RoleReversal,

        /// <summary>
        /// Failback capability.
        /// </summary>
        [EnumMember]
        Failback,

        /// <summary>
        /// Replication group capability.
        /// </summary>
        [EnumMember]
        ReplicationGroup,

        /// <summary>
        /// Recovery points capability.
        /// </summary>
        [EnumMember]
        RecoveryPoints,

        /// <summary>
        /// Planned failover capability.
        /// </summary>
        [EnumMember]
        PlannedFailover,

        /// <summary>
        /// Unplanned failover capability.
        /// </summary>
        [EnumMember]
        UnplannedFailover,

        /// <summary>
        /// Test failover capability.
        /// </summary>
        [EnumMember]
        TestFailover,

        /// <summary>
        /// Cancel failover capability.
        /// </summary>
        [EnumMember]
        CancelFailover,

        /// <summary>
        /// Switch protection capability.
        /// </summary>
        [EnumMember]
        SwitchProtection
    }

    /// <summary>
    /// Replication states.
    /// </summary>
    public enum ReplicationState
    {
        /// <summary>
        /// Disabled replication state.
        /// </summary>
        Disabled,

        /// <summary>
        /// Ready for replication state.
        /// </summary>
        ReadyForReplication,

        /// <summary>
        /// Waiting for initial replication state.
        /// </summary>
        WaitingForInitialReplication,

        /// <summary>
        /// Replicating state.
        /// </summary>
        Replicating,

        /// <summary>
        /// Synced replication complete state.
        /// </summary>
        SyncedReplicationComplete,

        /// <summary>
        /// Recovered state.
        /// </summary>
        Recovered,

        /// <summary>
        /// Committed state.
        /// </summary>
        Committed,

        /// <summary>
        /// Suspended state.
        /// </summary>
        Suspended,

        /// <summary>
        /// Critical state.
        /// </summary>
        Critical,

        /// <summary>
        /// Waiting resynchronization state.
        /// </summary>
        WaitingResynchronization,

        /// <summary>
        /// Resynchronizing state.
        /// </summary>
        Resynchronizing,

        /// <summary>
        /// Resynchronization suspended state.
        /// </summary>
        ResynchronizationSuspended,

        /// <summary>
        /// Failover in progress state.
        /// </summary>
        FailoverInProgress,

        /// <summary>
        /// Failback in progress state.
        /// </summary>
        FailbackInProgress,

        /// <summary>
        /// Failback complete state.
        /// </summary>
        FailbackComplete
    }

    /// <summary>
    /// Replication types.
    /// </summary>
    public enum ReplicationType
    {
        /// <summary>
        /// No replication type.
        /// </summary>
        None,

        /// <summary>
        /// Regular replication type.
        /// </summary>
        Regular,

        /// <summary>
        /// Application consistent replication type.
        /// </summary>
        ApplicationConsistent,

        /// <summary>
        /// Planned replication type.
        /// </summary>
        Planned
    }

    /// <summary>
    /// Requested replication state values.
    /// </summary>
    public enum RequestedReplicationState
    {
        /// <summary>
        /// Stop initial replication state.
        /// </summary>
        StopInitialReplication = 1,

        /// <summary>
        /// Repurpose primary to recovery state.
        /// </summary>
        RepurposePrimaryToRecovery,

        /// <summary>
        /// Resume replication state.
        /// </summary>
        ResumeReplication,

        /// <summary>
        /// Initiate planned failover state.
        /// </summary>
        InitiatePlannedFailover,

        /// <summary>
        /// Suspend replication state.
        /// </summary>
        SuspendReplication = 7,

        /// <summary>
        /// Stop resynchronization state.
        /// </summary>
        StopResynchronization = 9,
    }

    /// <summary>
    /// Resource types.
    /// </summary>
    public enum ResourceType
    {
        /// <summary>
        /// Vaults resource type.
        /// </summary>
        Vaults,

        /// <summary>
        /// HyperV recovery manager resource type.
        /// </summary>
        HyperVRecoveryManager,

        /// <summary>
        /// Unknown resource type.
        /// </summary>
        Unknown
    }

    /// <summary>
    /// Resource upgrade state in ID management.
    /// </summary>
    public enum ResourceUpgradeStateInIdMgmt
    {
        /// <summary>
        /// Unknown upgrade state.
        /// </summary>
        Unknown,

        /// <summary>
        /// Upgrade in progress state.
        /// </summary>
        InProgress,

        /// <summary>
        /// Upgraded state.
        /// </summary>
        Upgraded,

        /// <summary>
        /// Upgrade failed state.
        /// </summary>
        Failed
    }

    /// <summary>
    /// Response detail categories.
    /// </summary>
    public enum ResponseDetailCategory
    {
        /// <summary>
        /// Invalid category.
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// Agent version not up to date category.
        /// </summary>
        AgentVersionNotUptoDate = 1,

        /// <summary>
        /// Jobs in progress category.
        /// </summary>
        JobsInProgress = 2,

        /// <summary>
        /// Unsupported configuration category.
        /// </summary>
        UnSupportedConfiguration = 3,

        /// <summary>
        /// Other category.
        /// </summary>
        Other = 4,
    }

    /// <summary>
    /// Response detail types.
    /// </summary>
    public enum ResponseDetailType
    {
        /// <summary>
        /// Invalid response detail type.
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// Error response detail type.
        /// </summary>
        Error = 1,

        /// <summary>
        /// Warning response detail type.
        /// </summary>
        Warning = 2,
    }
}
