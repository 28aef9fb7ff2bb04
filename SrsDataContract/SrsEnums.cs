/*
 * Data contract enums used by workflows, tasks and VM descriptions: workflow status, affected
 * object kinds, disk, bus, volume and OS types, VM power state, network type, NIC update progress
 * and event kinds. Each enum in this namespace block is a DataContract with EnumMember on every
 * member, so the serializer exchanges members by name. TaskTypes, ScenarioName, VmAction and
 * DraFabricLayoutUpdateType each hold a single member.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Members take implicit values 0 to 13 in declaration order, and default(WorkflowStatus) is
    /// Unknown. The contract carries names, but a stored number would change meaning if a member
    /// were inserted before it.
    /// </summary>
    [DataContract]
    public enum WorkflowStatus
    {
        [EnumMember] Unknown,
        [EnumMember] NotStarted,
        [EnumMember] InProgress,
        [EnumMember] Waiting,
        [EnumMember] WaitingForManualAction,
        [EnumMember] WaitingForStopTestFailover,
        [EnumMember] WaitingForUserInputAfterDataSync,
        [EnumMember] WaitingForUserInputBeforeKekRollover,
        [EnumMember] Cancelling,
        [EnumMember] Cancelled,
        [EnumMember] Completed,
        [EnumMember] CompletedWithInformation,
        [EnumMember] PartiallySucceeded,
        [EnumMember] Failed
    }

    /// <summary>
    /// TaskTypes holds only Unknown, which SetLocalizedProperties in TaskDetails treats as meaning
    /// no override.
    /// </summary>
    [DataContract]
    public enum TaskTypes
    {
        [EnumMember] Unknown
    }

    [DataContract]
    public enum ScenarioName
    {
        [EnumMember] Unknown
    }

    [DataContract]
    public enum WorkflowAffectedObjectType
    {
        [EnumMember] Any,
        [EnumMember] Cloud,
        [EnumMember] LogicalUnit,
        [EnumMember] Network,
        [EnumMember] ProtectionCluster,
        [EnumMember] ProtectionProfile,
        [EnumMember] ProtectionIntent,
        [EnumMember] RecoveryPlan,
        [EnumMember] ReplicationGroup,
        [EnumMember] Server,
        [EnumMember] Storage,
        [EnumMember] VCenter,
        [EnumMember] Vm,
        [EnumMember] AvailabilityGroup
    }

    [DataContract]
    public enum VmAction
    {
        [EnumMember] NONE
    }

    [DataContract]
    public enum DraFabricLayoutUpdateType
    {
        [EnumMember] NotSpecified
    }

    [DataContract]
    public enum VHDType
    {
        /// <summary>
        /// Values are explicit and there is no member for 1, so default(VHDType) is Unknown, while
        /// (VHDType)1 has no name and ToString prints "1".
        /// </summary>
        [EnumMember] Unknown = 0,
        [EnumMember] Fixed = 2,
        [EnumMember] Dynamic = 3,
        [EnumMember] Differencing = 4
    }

    [DataContract]
    public enum VHDBusType
    {
        [EnumMember] Unknown,
        [EnumMember] IDE,
        [EnumMember] SCSI
    }

    [DataContract]
    public enum VolumeType
    {
        [EnumMember] Unknown,
        [EnumMember] BootVolume,
        [EnumMember] SystemVolume,
        [EnumMember] DataVolume
    }

    [DataContract]
    public enum OSType
    {
        [EnumMember] Windows,
        [EnumMember] Linux
    }

    [DataContract]
    public enum VmComputerSystemState
    {
        [EnumMember] Unknown,
        [EnumMember] Running,
        [EnumMember] Stopped,
        [EnumMember] Paused,
        [EnumMember] Saved
    }

    [DataContract]
    public enum VMNetworkType
    {
        /// <summary>
        /// Description holds display text read by reflection, for example
        /// WindowsNetworkVirtualization shows as "Network virtualization"; the serialized form is
        /// still the member name.
        /// </summary>
        [EnumMember] [Description("Unknown")] Unknown,
        [EnumMember] [Description("No isolation")] NoIsolation,
        [EnumMember] [Description("VLAN")] Vlan,
        [EnumMember] [Description("Network virtualization")] WindowsNetworkVirtualization
    }

    [DataContract]
    public enum VMNicUpdateAction
    {
        [EnumMember] None,
        [EnumMember] Add,
        [EnumMember] Update,
        [EnumMember] Remove
    }

    [DataContract]
    public enum VMNicUpdateStatus
    {
        [EnumMember] NotStarted,
        [EnumMember] Succeeded,
        [EnumMember] Failed
    }

    [DataContract]
    public enum VMNicIPStatus
    {
        [EnumMember] NotAllocated,
        [EnumMember] Allocated,
        [EnumMember] Failed
    }

    [DataContract]
    public enum VMSCSIControllerType
    {
        [EnumMember] Default,
        [EnumMember] LsiLogic,
        [EnumMember] LsiLogicSas,
        [EnumMember] ParaVirtual
    }

    [DataContract]
    public enum VMMEventType
    {
        [EnumMember] Unknown,
        [EnumMember] FabricLayoutUpdate
    }

    [DataContract]
    public enum TestEnvironmentStatus
    {
        [EnumMember] NotCreated,
        [EnumMember] Created,
        [EnumMember] Deleted
    }
}

namespace SrsDataContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Scenario is a contract separate from ScenarioName, and each holds a single member.
    /// </summary>
    [DataContract]
    public enum Scenario
    {
        [EnumMember] None
    }

    /// <summary>
    /// Input of a DRA job that performs an application action.
    /// </summary>
    [DataContract]
    public class ApplicationActionDraJobInput : BaseSrsDataContract
    {
        /// <summary>
        /// Because it is marked DataMember, Action is carried in the serialized job input; the
        /// output class adds no members of its own.
        /// </summary>
        [DataMember]
        public ApplicationAction Action { get; set; }
    }

    /// <summary>
    /// Output of a DRA job that performs an application action.
    /// </summary>
    [DataContract]
    public class ApplicationActionDraJobOutput : BaseSrsDataContract
    {
    }
}

namespace SrsDataContract.Json
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Job that a job task stands for, as the export reports it.
    /// </summary>
    [DataContract]
    public class JobEntity
    {
        /// <summary>
        /// The Name values set the JSON keys, so renaming a property leaves the key unchanged; for
        /// example, JobId is written as "jobId".
        /// </summary>
        [DataMember(Name = "jobId")]
        public string JobId { get; set; }

        [DataMember(Name = "jobFriendlyName")]
        public string JobFriendlyName { get; set; }

        [DataMember(Name = "jobScenarioName")]
        public string JobScenarioName { get; set; }

        [DataMember(Name = "targetObjectId")]
        public string TargetObjectId { get; set; }

        [DataMember(Name = "targetObjectName")]
        public string TargetObjectName { get; set; }

        [DataMember(Name = "targetInstanceType")]
        public string TargetInstanceType { get; set; }
    }
}
