/*
 * Defines the JSON shape of an exported job report: a job with an id, name and type, and its
 * properties with state, timing, tasks, errors and affected objects. It also defines a family of
 * task-detail and error classes. DataMember names set the camel-case JSON keys, so renaming a C#
 * property leaves the wire format unchanged, while changing a Name changes it. TaskStatus holds
 * the job and task state strings and converts between them and the WorkflowStatus enum, and
 * JobProperties.Completed compares against those strings. Each task-detail constructor writes its
 * own type name into an instanceType field; because base constructors run first, the most-derived
 * class decides the serialized value.
 */
namespace SrsDataContract.Json
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the Ibiza job entity
    /// </summary>
    [DataContract]
    public class ExportJob
    {
        /// <summary>
        /// Gets or sets the Job ID which is a unique identifier for the given RP.
        /// </summary>
        [DataMember(Name = "id")]
        public string ID { get; set; }

        /// <summary>
        /// Gets or sets the Name of the Job which is same as the workflow name.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the type of the job.
        /// </summary>
        [DataMember(Name = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the properties of the Ibiza job
        /// </summary>
        [DataMember(Name = "properties")]
        public JobProperties Properties { get; set; }
    }

    /// <summary>
    /// Represents the Ibiza job properties
    /// </summary>
    [DataContract]
    public class JobProperties
    {
        /// <summary>
        /// Gets or sets the activity id which is the client request ID to which this job report is associated.
        /// </summary>
        [DataMember(Name = "activityId")]
        public string ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the scenario
        /// </summary>
        [DataMember(Name = "scenarioName")]
        public string ScenarioName { get; set; }

        /// <summary>
        /// Gets or sets a friendly name of the RP.
        /// </summary>
        [DataMember(Name = "friendlyName")]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets the state of the job.
        /// Allowed values: NotStarted, InProgress, Succeeded, Other, Failed, Cancelled, PartiallySucceeded
        /// </summary>
        [DataMember(Name = "state")]
        public string State { get; set; }

        /// <summary>
        /// Gets or sets the state description which mirrors the state of the task.
        /// </summary>
        [DataMember(Name = "stateDescription")]
        public string StateDescription { get; set; }

        /// <summary>
        /// Gets or sets the list of tasks.
        /// </summary>
        [DataMember(Name = "tasks")]
        public List<Task> Tasks { get; set; }

        /// <summary>
        /// Gets or sets the list of errors in the job.
        /// </summary>
        [DataMember(Name = "errors")]
        public List<JobErrorDetails> Errors { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether has errors.
        /// </summary>
        [DataMember(Name = "hasErrors")]
        public string HasErrors { get; set; }

        /// <summary>
        /// Gets or sets the nullable start time of the RP.
        /// </summary>
        [DataMember(Name = "startTime", EmitDefaultValue = false)]
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Gets or sets the nullable end time of the RP.
        /// </summary>
        [DataMember(Name = "endTime", EmitDefaultValue = false)]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Gets or sets the target recovery object ID.
        /// </summary>
        [DataMember(Name = "targetObjectId")]
        public string TargetObjectId { get; set; }

        /// <summary>
        /// Gets or sets the target recovery object name.
        /// </summary>
        [DataMember(Name = "targetObjectName")]
        public string TargetObjectName { get; set; }

        /// <summary>
        /// The instance type which is the workflow type enumeration
        /// </summary>
        [DataMember(Name = "targetInstanceType")]
        public string TargetInstanceType { get; set; }

        /// <summary>
        /// Gets or sets the key value pair containing affected recovery object details.
        /// </summary>
        [DataMember(Name = "affectedObjectDetails")]
        public Dictionary<string, string> AffectedObjectDetails { get; set; }

        /// <summary>
        /// Gets a value indicating whether returns true if the job has completed.
        /// </summary>
        internal bool Completed
        {
            // A job counts as completed only when State equals one of five terminal strings:
            // Cancelled, Failed, Succeeded, PartiallySucceeded or CompletedWithInformation.
            get
            {
                // These are ordinal, case-sensitive string comparisons, so a State of "succeeded",
                // null or an empty string reads as not completed. NotStarted, InProgress,
                // Cancelling, Suspended and Other also read as not completed, so a job whose state
                // came from FromWorkflowStatus as Other never reports completed.
                return
                    this.State == TaskStatus.Cancelled ||
                    this.State == TaskStatus.Failed ||
                    this.State == TaskStatus.Succeeded ||
                    this.State == TaskStatus.PartiallySucceeded ||
                    this.State == TaskStatus.CompletedWithInformation;
            }
        }
    }

    /// <summary>
    /// Represents the different status values of a job ibiza entity.
    /// </summary>
    [DataContract]
    public class TaskStatus
    {
        /// <summary>
        /// Not started
        /// </summary>
        public const string NotStarted = "NotStarted";

        /// <summary>
        /// In Progress
        /// </summary>
        public const string InProgress = "InProgress";

        /// <summary>
        /// Succeeded
        /// </summary>
        public const string Succeeded = "Succeeded";

        /// <summary>
        /// Partially succeeded
        /// </summary>
        public const string PartiallySucceeded = "PartiallySucceeded";

        /// <summary>
        /// Completed With Information.
        /// </summary>
        public const string CompletedWithInformation = "CompletedWithInformation";

        /// <summary>
        /// Other
        /// </summary>
        public const string Other = "Other";

        /// <summary>
        /// Failed
        /// </summary>
        public const string Failed = "Failed";

        /// <summary>
        /// Cancelled
        /// </summary>
        public const string Cancelled = "Cancelled";

        /// <summary>
        /// Cancelling
        /// </summary>
        public const string Cancelling = "Cancelling";
        
        /// <summary>
        /// Suspended
        /// </summary>
        public const string Suspended = "Suspended";

        /// <summary>
        /// Convert from workflow status to Task status used by Inline workflow and group tasks
        /// </summary>
        /// <param name="wfStatus">Workflow status</param>
        /// <returns>String representation of Task status</returns>
        public static string FromWorkflowStatus(string wfStatus)
        {
            // Other is the fallback result, returned unchanged for input that is blank or does not
            // name a WorkflowStatus member.
            string taskStatus = Other;
            // TryParse assigns this out variable. Its Unknown starting value is never used on a
            // failed parse, because the method returns before the switch.
            WorkflowStatus status = WorkflowStatus.Unknown;
            // The blank check short-circuits, so TryParse never sees null, empty or
            // whitespace-only input. Enum.TryParse without the ignoreCase flag is case-sensitive,
            // so "Completed" parses but "completed" returns Other. It also accepts a numeric
            // string such as "2", which becomes the enum value with that number whether or not a
            // member is defined for it; an undefined value then lands in the default case below.
            if (string.IsNullOrWhiteSpace(wfStatus) || !Enum.TryParse(wfStatus, out status))
            {
                return taskStatus;
            }

            // Worked example: "Completed" parses to WorkflowStatus.Completed and returns
            // Succeeded. That is the only case whose output name differs from its input name,
            // apart from the waiting states and Unknown. Waiting and
            // WaitingForUserInputBeforeKekRollover have no case here, so they fall to default and
            // map to Other.
            switch (status)
            {
                case WorkflowStatus.NotStarted:
                    taskStatus = NotStarted;
                    break;
                case WorkflowStatus.Cancelling:
                    taskStatus = Cancelling;
                    break;
                case WorkflowStatus.InProgress:
                    taskStatus = InProgress;
                    break;
                case WorkflowStatus.Completed:
                    taskStatus = Succeeded;
                    break;
                case WorkflowStatus.CompletedWithInformation:
                    taskStatus = CompletedWithInformation;
                    break;
                case WorkflowStatus.PartiallySucceeded:
                    taskStatus = PartiallySucceeded;
                    break;
                case WorkflowStatus.Failed:
                    taskStatus = Failed;
                    break;
                case WorkflowStatus.Cancelled:
                    taskStatus = Cancelled;
                    break;
                // Three specific waiting states collapse into the single Suspended string, so the
                // original status cannot be recovered from the task status. ToWorkflowStatus
                // therefore maps Suspended back to the generic Waiting.
                case WorkflowStatus.WaitingForManualAction:
                case WorkflowStatus.WaitingForStopTestFailover:
                case WorkflowStatus.WaitingForUserInputAfterDataSync:
                    taskStatus = Suspended;
                    break;
                // Unknown, and any parsed value without its own case, including undefined numeric
                // values, become Other.
                case WorkflowStatus.Unknown:
                default:
                    taskStatus = Other;
                    break;
            }

            // Always returns one of the TaskStatus constants, never null, whatever the input.
            return taskStatus;
        }

        /// <summary>
        /// Convert From Task status used by Inline workflow and group tasks to workflow status
        /// </summary>
        /// <param name="taskStatus">String representation of Task status</param>
        /// <returns>Workflow status</returns>
        public static WorkflowStatus ToWorkflowStatus(string taskStatus)
        {
            // Default to Waiting if suspended.
            if (taskStatus.Equals(Suspended))
            {
                // Suspended returns Waiting before the loop runs. The loop alone would return
                // whichever of the three waiting states that map to Suspended comes first, and
                // Waiting itself maps to Other, so the loop could never return it. A null
                // taskStatus throws NullReferenceException at the Suspended check, before any
                // mapping.
                return WorkflowStatus.Waiting;
            }

            // Get all possible Task statuses by looping through WorkflowStatus enum
            foreach (WorkflowStatus wfStatus in Enum.GetValues(typeof(WorkflowStatus)))
            {
                // Compare task status to the displayed task status for each WorkflowStatus
                // Note displayed task status is manipulated by FromWorkflowStatus method
                if (FromWorkflowStatus(wfStatus.ToString()).Equals(taskStatus))
                {
                    // Returns the first enum member, in Enum.GetValues order (sorted by underlying
                    // value), whose forward mapping equals taskStatus by ordinal, case-sensitive
                    // comparison. For example, "Succeeded" matches only Completed and returns it.
                    // "Other" matches Unknown, Waiting, WaitingForUserInputBeforeKekRollover and
                    // any other member without its own case, so it returns whichever of these has
                    // the lowest value. A string FromWorkflowStatus never produces, such as
                    // "succeeded", finds no match, and the method returns Unknown.
                    return wfStatus;
                }
            }

            // No valid matches, return Unknown status.
            return WorkflowStatus.Unknown;
        }

        /// <summary>
        /// Convert workflow status to status description used by RP and Report.
        /// </summary>
        /// <param name="wfStatus">Workflow Status</param>
        /// <returns>Description of workflow status</returns>
        public static string ToWorkflowStatusDescription(string wfStatus)
        {
            // Returns the input unchanged, null included; the workflow status string itself serves
            // as its description.
            return wfStatus;
        }

        /// <summary>
        /// Tells whether a workflow is running
        /// </summary>
        /// <param name="wfStatus">workflow status</param>
        /// <returns>Bool denoting is workflow is running</returns>
        public static bool IsWorkflowRunning(WorkflowStatus wfStatus)
        {
            // Running here means not yet finished: NotStarted, InProgress, Cancelling and every
            // waiting state give true, while the finished states, Unknown and any other member
            // give false. This set is wider than FromWorkflowStatus's Suspended group, since it
            // also includes Waiting and WaitingForUserInputBeforeKekRollover, both of which that
            // method maps to Other.
            if (wfStatus == WorkflowStatus.NotStarted ||
                wfStatus == WorkflowStatus.InProgress ||
                wfStatus == WorkflowStatus.Cancelling ||
                wfStatus == WorkflowStatus.Waiting ||
                wfStatus == WorkflowStatus.WaitingForManualAction ||
                wfStatus == WorkflowStatus.WaitingForStopTestFailover ||
                wfStatus == WorkflowStatus.WaitingForUserInputAfterDataSync ||
                wfStatus == WorkflowStatus.WaitingForUserInputBeforeKekRollover)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Represents the different status values of a job ibiza entity.
    /// </summary>
    [DataContract]
    public class JobStatus : TaskStatus
    {
    }

    /// <summary>
    /// Represents the error details of a job.
    /// </summary>
    [DataContract]
    public class JobErrorDetails
    {
        /// <summary>
        /// Gets or sets the service error details.
        /// </summary>
        [DataMember(Name = "serviceErrorDetails")]
        public ServiceError ServiceErrorDetails { get; set; }

        /// <summary>
        /// Gets or sets the provider error details
        /// </summary>
        [DataMember(Name = "providerErrorDetails")]
        public ProviderError ProviderErrorDetails { get; set; }

        /// <summary>
        /// Gets or sets the error level.
        /// </summary>
        [DataMember(Name = "errorLevel")]
        public string ErrorLevel { get; set; }

        /// <summary>
        /// Gets or sets the creation time
        /// </summary>
        [DataMember(Name = "creationTime")]
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// Gets or sets the task Id
        /// </summary>
        [DataMember(Name = "taskId")]
        public string TaskId { get; set; }
    }

    /// <summary>
    /// Represents the recovery service error details.
    /// </summary>
    [DataContract]
    public class ServiceError
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceError"/> class.
        /// </summary>
        public ServiceError()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceError"/> class.
        /// </summary>
        /// <param name="errorCode">The error code of the recovery services error.</param>
        /// <param name="message">Contains details explaining why the recovery
        /// services error has occurred</param>
        /// <param name="possibleCauses">Contains details explaining the possible
        /// reasons for the recovery services error</param>
        /// <param name="recommendedAction">Contains the suggested actions that can
        /// be taken to remediate the recovery services error.</param>
        /// <param name="activityId">The activity id associated with the Rest API call.
        /// </param>
        public ServiceError(string errorCode, string message, string possibleCauses, string recommendedAction, string activityId)
        {
            // Stores every argument as given; errorCode becomes Code, the one property whose name
            // differs from its parameter. The parameterless constructor leaves all five properties
            // null, for callers and serializers that fill them through the setters one at a time.
            this.Code = errorCode;
            this.Message = message;
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
            this.ActivityId = activityId;
        }

        /// <summary>
        /// Gets or sets the error code of the recovery services error.
        /// </summary>
        [DataMember(Name = "code")]
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the message which explains the error.
        /// </summary>
        [DataMember(Name = "message")]
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the message which explain the possible causes.
        /// </summary>
        [DataMember(Name = "possibleCauses")]
        public string PossibleCauses { get; set; }

        /// <summary>
        /// Gets or sets the message which explains the recommended actions.
        /// </summary>
        [DataMember(Name = "recommendedAction")]
        public string RecommendedAction { get; set; }

        /// <summary>
        /// Gets or sets the activity id associated with the Rest API call.
        /// </summary>
        [DataMember(Name = "activityId")]
        public string ActivityId { get; set; }
    }

    /// <summary>
    /// Represents the base class for task type details.
    /// </summary>
    [DataContract]
    public class TaskTypeDetails
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskTypeDetails"/> class.
        /// </summary>
        public TaskTypeDetails()
        {
            // Sets the default instanceType value. Each derived constructor runs after this one
            // and overwrites Type with its own TaskDetailsTypes member name, so the serialized
            // value names the most-derived class. Type is a plain settable string, so a caller or
            // a deserialized payload can still replace it.
            this.Type = TaskDetailsTypes.TaskDetails.ToString();
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        [DataMember(Name = "instanceType")]
        public string Type { get; set; }
    }

    /// <summary>
    /// Represents the base class for job task details.
    /// </summary>
    [DataContract]
    public class JobTaskDetails : TaskTypeDetails
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTaskDetails"/> class.
        /// </summary>
        public JobTaskDetails()
        {
            // Example of the chain: for a VirtualMachineTaskDetails, TaskTypeDetails first sets
            // "TaskDetails", this constructor replaces it with "JobTaskDetails", and the
            // VirtualMachineTaskDetails constructor replaces it again. The final value is
            // "VirtualMachineTaskDetails".
            this.Type = TaskDetailsTypes.JobTaskDetails.ToString();
            // Creates the JobEntity up front, so every job task, including the virtual machine and
            // fabric replication group kinds, starts with a non-null JobTask unless a caller sets
            // it to null.
            this.JobTask = new JobEntity();
        }

        /// <summary>
        /// Gets or sets the job entity associated with the task.
        /// </summary>
        [DataMember(Name = "jobTask")]
        public JobEntity JobTask { get; set; }
    }

    /// <summary>
    /// Represents the virtual machine task details.
    /// </summary>
    [DataContract]
    public class VirtualMachineTaskDetails : JobTaskDetails
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VirtualMachineTaskDetails"/> class.
        /// </summary>
        public VirtualMachineTaskDetails()
        {
            // Runs after the JobTaskDetails constructor, so JobTask already exists. Only Type
            // changes here, and both skip fields start null.
            this.Type = TaskDetailsTypes.VirtualMachineTaskDetails.ToString();
        }

        /// <summary>
        /// Gets or sets the skipped information.
        /// </summary>
        [DataMember(Name = "skippedReason")]
        public string SkippedReason { get; set; }

        /// <summary>
        /// Gets or sets the skipped information string for display.
        /// </summary>
        [DataMember(Name = "skippedReasonString")]
        public string SkippedReasonString { get; set; }
    }

    /// <summary>
    /// Represents the Fabric Replication Group task details.
    /// </summary>
    [DataContract]
    public class FabricReplicationGroupTaskDetails : JobTaskDetails
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FabricReplicationGroupTaskDetails"/> class.
        /// </summary>
        public FabricReplicationGroupTaskDetails()
        {
            // Works like VirtualMachineTaskDetails: the base constructor has already created the
            // inherited JobTask, and Type is overwritten with this class's name. SkippedReason and
            // SkippedReasonString stay null until set.
            this.Type = TaskDetailsTypes.FabricReplicationGroupTaskDetails.ToString();
        }

        /// <summary>
        /// Gets or sets the skipped information.
        /// </summary>
        [DataMember(Name = "skippedReason")]
        public string SkippedReason { get; set; }

        /// <summary>
        /// Gets or sets the skipped information string for display.
        /// </summary>
        [DataMember(Name = "skippedReasonString")]
        public string SkippedReasonString { get; set; }
    }

    /// <summary>
    /// Represents the Group task base class.
    /// </summary>
    [DataContract]
    public class GroupTaskDetails
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GroupTaskDetails"/> class.
        /// </summary>
        public GroupTaskDetails()
        {
            // GroupTaskDetails does not derive from TaskTypeDetails but declares its own Type
            // under the same instanceType key. Group and non-group task details therefore expose
            // the discriminator under one JSON name.
            this.Type = TaskDetailsTypes.GroupTaskDetails.ToString();
            // ChildTasks starts as an empty list, so a group with no children serializes as an
            // empty array rather than null.
            this.ChildTasks = new List<Task>();
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        [DataMember(Name = "instanceType")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the child tasks.
        /// </summary>
        [DataMember(Name = "childTasks")]
        public List<Task> ChildTasks { get; set; }
    }

    /// <summary>
    /// Represents the Inline workflow task details.
    /// </summary>
    [DataContract]
    public class InlineWorkflowTaskDetails : GroupTaskDetails
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InlineWorkflowTaskDetails"/> class.
        /// </summary>
        public InlineWorkflowTaskDetails()
        {
            // Runs after GroupTaskDetails, so ChildTasks already exists; this replaces Type and
            // adds the workflow id list.
            this.Type = TaskDetailsTypes.InlineWorkflowTaskDetails.ToString();
            // The list is empty rather than null from the start, so callers can add ids at once.
            this.WorkflowIds = new List<string>();
        }

        /// <summary>
        /// Gets or sets the workflow Ids.
        /// </summary>
        [DataMember(Name = "workflowIds")]
        public List<string> WorkflowIds { get; set; }
    }

    /// <summary>
    /// Represents the recovery plan group task details.
    /// </summary>
    [DataContract]
    public class RecoveryPlanGroupTaskDetails : GroupTaskDetails
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecoveryPlanGroupTaskDetails"/> class.
        /// </summary>
        public RecoveryPlanGroupTaskDetails()
        {
            // Inherits the empty ChildTasks list from GroupTaskDetails; Name, GroupId and
            // RpGroupType stay null until set.
            this.Type = TaskDetailsTypes.RecoveryPlanGroupTaskDetails.ToString();
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the recovery plan group Id.
        /// </summary>
        [DataMember(Name = "groupId")]
        public string GroupId { get; set; }

        /// <summary>
        /// Gets or sets the recovery plan group type.
        /// </summary>
        [DataMember(Name = "rpGroupType")]
        public string RpGroupType { get; set; }
    }

    /// <summary>
    /// Represents the recovery plan shutdown group task details.
    /// </summary>
    [DataContract]
    public class RecoveryPlanShutdownGroupTaskDetails : RecoveryPlanGroupTaskDetails
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecoveryPlanShutdownGroupTaskDetails"/> class.
        /// </summary>
        public RecoveryPlanShutdownGroupTaskDetails()
        {
            // Three constructors run in order: GroupTaskDetails, RecoveryPlanGroupTaskDetails,
            // then this one. Type ends as RecoveryPlanShutdownGroupTaskDetails, while the
            // inherited members keep the values the first two gave them.
            this.Type = TaskDetailsTypes.RecoveryPlanShutdownGroupTaskDetails.ToString();
        }
    }

    /// <summary>
    /// Represents the manual action task details.
    /// </summary>
    [DataContract]
    public class ManualActionTaskDetails : TaskTypeDetails
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ManualActionTaskDetails"/> class.
        /// </summary>
        public ManualActionTaskDetails()
        {
            // Overwrites the TaskDetails value set by TaskTypeDetails. Unlike JobTaskDetails,
            // nothing else is created, so Name, Instructions and Observation start null.
            this.Type = TaskDetailsTypes.ManualActionTaskDetails.ToString();
        }

        /// <summary>
        /// Gets or sets the manual action name.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the instructions.
        /// </summary>
        [DataMember(Name = "instructions")]
        public string Instructions { get; set; }

        /// <summary>
        /// Gets or sets the observation.
        /// </summary>
        [DataMember(Name = "observation")]
        public string Observation { get; set; }
    }
}
