/*
 * Converts an internal workflow record into the JSON job model. ToAsrJobModel wraps
 * ToAsrJobProperties, which maps each task through ToAsrTaskDetails, attaches matching errors to
 * each task with UpdateTaskErrorDetails, copies every error to the job with ToAsrErrorDetails and
 * gathers target object properties by reflection in ToAffectedObjectDetails. ToAsrTaskDetails
 * chooses a details shape from the runtime class name of each task and recurses into child tasks,
 * so nested workflows become nested Task trees. ToAsrErrorDetails pairs a service error built from
 * the SRS fields with a provider error from ToProviderError. No state is kept between calls; each
 * conversion builds new output objects.
 */
using System;
using System.Collections.Generic;

namespace SrsDataContract.Json
{
    public static class ExportJobExtensions
    {
        /// <summary>
        /// Converts WorkflowData to Asr Job Model
        /// </summary>
        /// <param name="wfData">WorkflowData object</param>
        /// <returns>Export Job database object</returns>
        public static ExportJob ToAsrJobModel(this WorkflowData wfData)
        {
            // JobName is rendered with ToString, so a null JobName would throw here; everything
            // else comes from ToAsrJobProperties.
            return new ExportJob()
            {
                ID = wfData.JobId,
                Name = wfData.JobName.ToString(),
                Properties = ToAsrJobProperties(wfData),
            };
        }

        /// <summary>
        /// Converts WorkflowData to Asr Job Properties
        /// </summary>
        /// <param name="wfData">WorkflowData object</param>
        /// <returns>JobProperties</returns>
        public static JobProperties ToAsrJobProperties(this WorkflowData wfData)
        {
            var jobProperties = new JobProperties();
            var taskDetailsCollection = new List<Task>();

            // Tasks must not be null, since foreach over a null collection throws; output tasks
            // keep the input order.
            foreach (TaskDetails taskDetails in wfData.Tasks)
            {
                var asrTask = taskDetails.ToAsrTaskDetails();
                // This guard only skips the call when there is no error list;
                // UpdateTaskErrorDetails makes the same check itself.
                if (wfData.Errors != null)
                {
                    asrTask.UpdateTaskErrorDetails(wfData);
                }

                taskDetailsCollection.Add(asrTask);
            }

            // State and StateDescription both derive from the workflow status string, and Errors
            // starts empty with HasErrors as the text False, so a job without errors still
            // serializes an empty list rather than null.
            jobProperties = new JobProperties()
            {
                ActivityId = wfData.ActivityId,
                ScenarioName = wfData.JobScenarioName,
                FriendlyName = wfData.JobDisplayName,
                State = TaskStatus.FromWorkflowStatus(wfData.WorkflowStatus),
                StateDescription = TaskStatus.ToWorkflowStatusDescription(wfData.WorkflowStatus),
                Tasks = taskDetailsCollection,
                Errors = new List<JobErrorDetails>(),
                HasErrors = false.ToString(),
                TargetObjectId = wfData.ObjectId,
                TargetObjectName = wfData.ObjectName,
                TargetInstanceType = AffectedObjectType.FromInternalObjectType(wfData.ObjectType),
            };
            // Reflection over JobObjectDetails; a null JobObjectDetails yields an empty
            // dictionary.
            jobProperties.AffectedObjectDetails = wfData.ToAffectedObjectDetails();

            // EndTime is copied only for a completed job, and StartTime below only once the state
            // has left NotStarted, so a job that never started gets neither timestamp from the
            // workflow.
            if (jobProperties.Completed)
            {
                jobProperties.EndTime = wfData.EndTimestamp;
            }

            if (jobProperties.State != TaskStatus.NotStarted)
            {
                jobProperties.StartTime = wfData.StartTimestamp;
            }

            // Unlike the per-task pass, this copies every workflow error onto the job, so an error
            // whose TaskId matches a task appears both in that task's Errors and in the job's
            // Errors.
            if (wfData.Errors != null)
            {
                // HasErrors becomes the text True only for a non-empty list; bool.ToString yields
                // True or False with a capital letter.
                if (wfData.Errors.Count > 0)
                {
                    jobProperties.HasErrors = true.ToString();
                }

                // Each error is converted with the workflow ActivityId, so all job-level service
                // errors carry the same activity id.
                foreach (ErrorDetails e in wfData.Errors)
                {
                    jobProperties.Errors.Add(e.ToAsrErrorDetails(wfData.ActivityId));
                }
            }

            return jobProperties;
        }

        /// <summary>
        /// Converts Task to Asr Task Details
        /// </summary>
        /// <param name="taskDetails"></param>
        /// <returns>Task</returns>
        public static Task ToAsrTaskDetails(this TaskDetails taskDetails)
        {
            // Common fields are filled first for every task; the switch further down then adds at
            // most one of CustomDetails or GroupTaskCustomDetails.
            var tempTask = new Task();

            tempTask.ID = taskDetails.TaskId;
            tempTask.Name = taskDetails.TaskName;
            // Status is turned into its string form before mapping, the same path the job uses for
            // WorkflowStatus, so task and job states share one set of state strings.
            tempTask.State = TaskStatus.FromWorkflowStatus(taskDetails.Status.ToString());
            tempTask.TaskFriendlyName = taskDetails.TaskDisplayName;
            tempTask.StateDescription = TaskStatus.ToWorkflowStatusDescription(taskDetails.Status.ToString());

            // A missing StartTime or EndTime falls back to new DateTime(), the default DateTime
            // value, because the Json Task stores both as non-nullable DateTime.
            if (tempTask.State != TaskStatus.NotStarted)
            {
                tempTask.StartTime = taskDetails.StartTime ?? new DateTime();
            }

            // Completed checks State against Cancelled, Failed and Succeeded, so EndTime is filled
            // only for those three states.
            if (tempTask.Completed)
            {
                tempTask.EndTime = taskDetails.EndTime ?? new DateTime();
            }

            // Errors starts empty here; UpdateTaskErrorDetails adds the matching workflow errors
            // after this method returns.
            tempTask.Errors = new List<JobErrorDetails>();
            // The discriminator is the runtime class name, so a subclass with any other name fails
            // the parse below; Enum.TryParse without the ignoreCase argument is case-sensitive, so
            // the name must match an enum member exactly.
            tempTask.TaskType = taskDetails.GetType().Name;
            TaskDetailsTypes taskEnumType;
            // Blank or unrecognised type names return early with both CustomDetails and
            // GroupTaskCustomDetails left null.
            if (string.IsNullOrWhiteSpace(tempTask.TaskType) || !Enum.TryParse(tempTask.TaskType, out taskEnumType))
            {
                tempTask.CustomDetails = null;
                return tempTask;
            }

            switch (taskEnumType)
            {
                // A plain TaskDetails gets an empty TaskTypeDetails, so customDetails is present
                // in the output but carries no task-specific fields.
                case TaskDetailsTypes.TaskDetails:
                    tempTask.CustomDetails = new TaskTypeDetails();
                    break;

                // Inline workflow tasks go into GroupTaskCustomDetails, which compiles because the
                // Json InlineWorkflowTaskDetails is assignable to GroupTaskDetails; each child is
                // converted by a recursive call, so the output nests as deeply as the input.
                case TaskDetailsTypes.InlineWorkflowTaskDetails:
                    var inlineWorkflowTaskDetails = taskDetails as SrsDataContract.InlineWorkflowTaskDetails;
                    InlineWorkflowTaskDetails customInlineWfTaskDetails = new InlineWorkflowTaskDetails();

                    foreach (var subTask in inlineWorkflowTaskDetails.ChildTasks)
                    {
                        var subAsrTask = subTask.ToAsrTaskDetails();
                        customInlineWfTaskDetails.ChildTasks.Add(subAsrTask);
                    }

                    // Besides the converted children, the inline workflow keeps the list of
                    // workflow ids taken from the internal task.
                    customInlineWfTaskDetails.WorkflowIds = inlineWorkflowTaskDetails.WorkflowIds;

                    tempTask.GroupTaskCustomDetails = customInlineWfTaskDetails;
                    break;

                // Group tasks likewise recurse over ChildTasks and store the result in
                // GroupTaskCustomDetails, leaving CustomDetails null.
                case TaskDetailsTypes.GroupTaskDetails:
                    var groupTaskDetails = taskDetails as SrsDataContract.GroupTaskDetails;
                    GroupTaskDetails customGroupTaskdetails = new GroupTaskDetails();

                    foreach (var subTask in groupTaskDetails.ChildTasks)
                    {
                        var subAsrTask = subTask.ToAsrTaskDetails();
                        customGroupTaskdetails.ChildTasks.Add(subAsrTask);
                    }

                    tempTask.GroupTaskCustomDetails = customGroupTaskdetails;
                    break;

                // Fields of the nested JobTask are written directly, so this relies on a JobTask
                // object already existing after construction; JobDisplayName maps to
                // JobFriendlyName and ObjectId and ObjectName to the Target fields.
                case TaskDetailsTypes.JobTaskDetails:
                    var srsJobTask = taskDetails as SrsDataContract.JobTaskDetails;
                    JobTaskDetails jobTaskDetails = new JobTaskDetails();
                    jobTaskDetails.JobTask.JobId = srsJobTask.JobTask.JobId;
                    jobTaskDetails.JobTask.JobFriendlyName = srsJobTask.JobTask.JobDisplayName;
                    jobTaskDetails.JobTask.JobScenarioName = srsJobTask.JobTask.JobScenarioName;
                    jobTaskDetails.JobTask.TargetObjectId = srsJobTask.JobTask.ObjectId;
                    jobTaskDetails.JobTask.TargetObjectName = srsJobTask.JobTask.ObjectName;
                    // ObjectType is written with its ToString form, unlike the job-level
                    // TargetInstanceType, which goes through
                    // AffectedObjectType.FromInternalObjectType.
                    jobTaskDetails.JobTask.TargetInstanceType = srsJobTask.JobTask.ObjectType.ToString();

                    tempTask.CustomDetails = jobTaskDetails;
                    break;

                // Manual action tasks copy only their name, instructions and observation into a
                // flat details object.
                case TaskDetailsTypes.ManualActionTaskDetails:
                    var srsManualActionTaskDetails = taskDetails as SrsDataContract.ManualActionTaskDetails;
                    ManualActionTaskDetails manualActionTaskDetails = new ManualActionTaskDetails()
                    {
                        Name = srsManualActionTaskDetails.Name,
                        Instructions = srsManualActionTaskDetails.Instructions,
                        Observation = srsManualActionTaskDetails.Observation
                    };

                    tempTask.CustomDetails = manualActionTaskDetails;
                    break;

                // Script action tasks copy name, output, path and the primary-side flag.
                case TaskDetailsTypes.ScriptActionTaskDetails:
                    var srsScriptActionTaskDetails = taskDetails as SrsDataContract.ScriptActionTaskDetails;
                    ScriptActionTaskDetails scriptActionTaskDetails = new ScriptActionTaskDetails()
                    {
                        Name = srsScriptActionTaskDetails.Name,
                        Output =  srsScriptActionTaskDetails.Output,
                        Path = srsScriptActionTaskDetails.Path,
                        IsPrimarySideScript = srsScriptActionTaskDetails.IsPrimarySideScript,
                    };

                    tempTask.CustomDetails = scriptActionTaskDetails;
                    break;

                // Runbook tasks copy account, cloud service, subscription, job and runbook
                // identifiers plus the job output, name and primary-side flag.
                case TaskDetailsTypes.AutomationRunbookTaskDetails:
                var srsInlineScriptActionTaskDetails = taskDetails as SrsDataContract.AutomationRunbookTaskDetails;
                AutomationRunbookTaskDetails inlineScriptActionTaskDetails = new AutomationRunbookTaskDetails()
                {
                    AccountName =  srsInlineScriptActionTaskDetails.AccountName,
                    CloudServiceName = srsInlineScriptActionTaskDetails.CloudServiceName,
                    SubscriptionId = srsInlineScriptActionTaskDetails.SubscriptionId,
                    JobId = srsInlineScriptActionTaskDetails.JobId,
                    JobOutput = srsInlineScriptActionTaskDetails.JobOutput,
                    Name = srsInlineScriptActionTaskDetails.Name,
                    RunbookId = srsInlineScriptActionTaskDetails.RunbookId,
                    RunbookName = srsInlineScriptActionTaskDetails.RunbookName,
                    IsPrimarySideScript = srsInlineScriptActionTaskDetails.IsPrimarySideScript,
                };

                tempTask.CustomDetails = inlineScriptActionTaskDetails;
                break;

                // VM tasks map the same JobTask fields as JobTaskDetails and add the skip reason
                // in two forms: SkippedReason as its ToString form and SkippedReasonString as
                // stored.
                case TaskDetailsTypes.VirtualMachineTaskDetails:
                    var srsVmTask = taskDetails as SrsDataContract.VirtualMachineTaskDetails;
                    VirtualMachineTaskDetails vmTaskDetails = new VirtualMachineTaskDetails();
                    vmTaskDetails.JobTask.JobId = srsVmTask.JobTask.JobId;
                    vmTaskDetails.JobTask.JobFriendlyName = srsVmTask.JobTask.JobDisplayName;
                    vmTaskDetails.JobTask.JobScenarioName = srsVmTask.JobTask.JobScenarioName;
                    vmTaskDetails.JobTask.TargetObjectId = srsVmTask.JobTask.ObjectId;
                    vmTaskDetails.JobTask.TargetObjectName = srsVmTask.JobTask.ObjectName;
                    vmTaskDetails.JobTask.TargetInstanceType = srsVmTask.JobTask.ObjectType.ToString();
                    vmTaskDetails.SkippedReason = srsVmTask.SkippedReason.ToString();
                    vmTaskDetails.SkippedReasonString = srsVmTask.SkippedReasonString;

                    tempTask.CustomDetails = vmTaskDetails;
                    break;

                // Replication group tasks repeat the VM task mapping, including both skip reason
                // fields, on FabricReplicationGroupTaskDetails.
                case TaskDetailsTypes.FabricReplicationGroupTaskDetails:
                    var srsVmGroupTask = taskDetails as SrsDataContract.FabricReplicationGroupTaskDetails;
                    FabricReplicationGroupTaskDetails vmGroupTaskDetails = new FabricReplicationGroupTaskDetails();
                    vmGroupTaskDetails.JobTask.JobId = srsVmGroupTask.JobTask.JobId;
                    vmGroupTaskDetails.JobTask.JobFriendlyName = srsVmGroupTask.JobTask.JobDisplayName;
                    vmGroupTaskDetails.JobTask.JobScenarioName = srsVmGroupTask.JobTask.JobScenarioName;
                    vmGroupTaskDetails.JobTask.TargetObjectId = srsVmGroupTask.JobTask.ObjectId;
                    vmGroupTaskDetails.JobTask.TargetObjectName = srsVmGroupTask.JobTask.ObjectName;
                    vmGroupTaskDetails.JobTask.TargetInstanceType = srsVmGroupTask.JobTask.ObjectType.ToString();
                    vmGroupTaskDetails.SkippedReason = srsVmGroupTask.SkippedReason.ToString();
                    vmGroupTaskDetails.SkippedReasonString = srsVmGroupTask.SkippedReasonString;

                    tempTask.CustomDetails = vmGroupTaskDetails;
                    break;

                // Recovery plan group tasks recurse into ChildTasks and also carry GroupId, Name
                // and RpGroupType, all placed in GroupTaskCustomDetails; the shutdown group case
                // below does the same with its own type.
                case TaskDetailsTypes.RecoveryPlanGroupTaskDetails:
                    var rpGroupTaskInternal = taskDetails as SrsDataContract.RecoveryPlanGroupTaskDetails;
                    RecoveryPlanGroupTaskDetails rpGroupTaskExternal = new RecoveryPlanGroupTaskDetails();

                    foreach (var subTask in rpGroupTaskInternal.ChildTasks)
                    {
                        rpGroupTaskExternal.ChildTasks.Add(subTask.ToAsrTaskDetails());
                    }

                    rpGroupTaskExternal.GroupId = rpGroupTaskInternal.GroupId;
                    rpGroupTaskExternal.Name = rpGroupTaskInternal.Name;
                    rpGroupTaskExternal.RpGroupType = rpGroupTaskInternal.RpGroupType;

                    tempTask.GroupTaskCustomDetails = rpGroupTaskExternal;
                    break;

                case TaskDetailsTypes.RecoveryPlanShutdownGroupTaskDetails:
                    var rpShutdownGroupTaskInternal = taskDetails as SrsDataContract.RecoveryPlanShutdownGroupTaskDetails;
                    RecoveryPlanShutdownGroupTaskDetails rpShutdownGroupTaskExternal = new RecoveryPlanShutdownGroupTaskDetails();

                    foreach (var subTask in rpShutdownGroupTaskInternal.ChildTasks)
                    {
                        rpShutdownGroupTaskExternal.ChildTasks.Add(subTask.ToAsrTaskDetails());
                    }

                    rpShutdownGroupTaskExternal.GroupId = rpShutdownGroupTaskInternal.GroupId;
                    rpShutdownGroupTaskExternal.Name = rpShutdownGroupTaskInternal.Name;
                    rpShutdownGroupTaskExternal.RpGroupType = rpShutdownGroupTaskInternal.RpGroupType;

                    tempTask.GroupTaskCustomDetails = rpShutdownGroupTaskExternal;
                    break;

                // VM NIC update tasks copy the task name with the VM and NIC ids.
                case TaskDetailsTypes.VmNicUpdatesTaskDetails:
                    var srsVmNicUpdatesTaskDetails = taskDetails as SrsDataContract.VmNicUpdatesTaskDetails;
                    VmNicUpdatesTaskDetails vmNicUpdatesTaskDetails = new VmNicUpdatesTaskDetails()
                    {
                        Name = srsVmNicUpdatesTaskDetails.Name,
                        NicId = srsVmNicUpdatesTaskDetails.NicId,
                        VmId = srsVmNicUpdatesTaskDetails.VmId,
                    };
                    tempTask.CustomDetails = vmNicUpdatesTaskDetails;
                    break;
                // VmDetails is created here because the ConsistencyCheckTaskDetails constructor
                // leaves it unset; each inconsistent VM becomes a new entry with the same name,
                // cloud, details and error ids, and a null VmDetails on the source would throw in
                // the foreach.
                case TaskDetailsTypes.ConsistencyCheckTaskDetails:
                    var srsConsistencyCheckTaskDetails = taskDetails as SrsDataContract.ConsistencyCheckTaskDetails;
                    ConsistencyCheckTaskDetails consistencyCheckTaskDetails = new ConsistencyCheckTaskDetails();
                    consistencyCheckTaskDetails.VmDetails = new List<InconsistentVmDetails>();
                    foreach (var vmDetails in srsConsistencyCheckTaskDetails.VmDetails)
                    {
                        InconsistentVmDetails inconsistentVmDetails = new InconsistentVmDetails();
                        inconsistentVmDetails.VmName = vmDetails.VmName;
                        inconsistentVmDetails.CloudName = vmDetails.CloudName;
                        inconsistentVmDetails.Details = vmDetails.Details;
                        inconsistentVmDetails.ErrorIds = vmDetails.ErrorIds;
                        consistencyCheckTaskDetails.VmDetails.Add(inconsistentVmDetails);
                    }
                    tempTask.CustomDetails = consistencyCheckTaskDetails;
                    break;

                // Enum members with no case here, even though the parse succeeded, produce a task
                // with null CustomDetails.
                default:
                    tempTask.CustomDetails = null;
                    break;
            }

            return tempTask;
        }

        /// <summary>
        /// Consolidates WorkflowData Errors and TaskDetails.Errors with Job ErrorDetails
        /// </summary>
        /// <param name="task">Task to which Errors need to be updated</param>
        /// <param name="wfData">WorkflowData object</param>
        public static void UpdateTaskErrorDetails(this Task task, WorkflowData wfData)
        {
            // Callers may pass workflow data with no error list; the task is then left unchanged.
            if (wfData.Errors != null)
            {
                foreach (var error in wfData.Errors)
                {
                    // Matching uses string equality of TaskId and ID, so with errors for tasks t1,
                    // t2 and t1, the task t1 receives two entries in input order; an error with a
                    // null TaskId attaches only to a task whose ID is also null.
                    if (error.TaskId == task.ID)
                    {
                        task.Errors.Add(error.ToAsrErrorDetails(wfData.ActivityId));
                    }
                }
            }
        }

        /// <summary>
        /// Converts ErrorDetails to Asr error details
        /// </summary>
        /// <param name="errorDetails">ErrorDetails object</param>
        /// <returns>Error object</returns>
        public static JobErrorDetails ToAsrErrorDetails(this ErrorDetails errorDetails, string activityId)
        {
            // The service half takes the SRS code as text, its message, possible causes,
            // recommended action and the activity id passed by the caller; the provider half comes
            // from ToProviderError.
            return new JobErrorDetails()
            {
                ServiceErrorDetails = new ServiceError(
                    errorDetails.SrsErrorCode.ToString(),
                    errorDetails.SrsErrorMessage,
                    errorDetails.PossibleCauses,
                    errorDetails.RecommenedAction,
                    activityId),
                ProviderErrorDetails = errorDetails.ToProviderError(),
                TaskId = errorDetails.TaskId,
                ErrorLevel = errorDetails.ErrorLevel,
                CreationTime = errorDetails.CreationTimeUtc,
            };
        }

        /// <summary>
        /// Converts ErrorDetails to Provider Error
        /// </summary>
        /// <param name="errorDetails">ErrorDetails object</param>
        /// <returns>Error object</returns>
        public static ProviderError ToProviderError(this ErrorDetails errorDetails)
        {
            // Null or whitespace-only DRA causes and actions become empty strings, so those two
            // fields are never null in the output; ErrorCode, ErrorId and ErrorMessage pass
            // through unchanged.
            return new ProviderError()
            {
                ErrorCode = errorDetails.DraErrorCode,
                ErrorId = errorDetails.ErrorId,
                ErrorMessage = errorDetails.DraErrorMessage,
                PossibleCauses = !string.IsNullOrWhiteSpace(errorDetails.DRAErrorPossibleCauses) ?
                                    errorDetails.DRAErrorPossibleCauses : string.Empty,
                RecommendedAction = !string.IsNullOrWhiteSpace(errorDetails.DRAErrorRecommendedAction) ?
                                    errorDetails.DRAErrorRecommendedAction : string.Empty,
            };
        }

        /// <summary>
        /// Converts the job object details of WorkflowData to affected object details
        /// </summary>
        /// <param name="wfData">WorkflowData object</param>
        /// <returns>Property names mapped to their values</returns>
        public static Dictionary<string, string> ToAffectedObjectDetails(this WorkflowData wfData)
        {
            // A dictionary is always returned, empty when JobObjectDetails is null.
            Dictionary<string, string> affectedObjectDetails = new Dictionary<string, string>();

            if (wfData.JobObjectDetails != null)
            {
                // GetProperties reads the public properties of the runtime type, so properties of
                // derived detail classes are included without being listed here.
                var properties = wfData.JobObjectDetails.GetType().GetProperties();

                foreach (var prop in properties)
                {
                    // Ignore Base class properties
                    if (prop.DeclaringType == typeof(BaseSrsDataContract))
                    {
                        // Only properties declared directly on BaseSrsDataContract are skipped;
                        // one inherited from a class between it and the runtime type is still
                        // included.
                        continue;
                    }

                    // Null values are left out and others are stored as their ToString text; for
                    // example Name = vm1 and HostId = null yield the single entry Name to vm1.
                    // Dictionary.Add throws if a property name repeats.
                    if (prop.GetValue(wfData.JobObjectDetails, null) != null)
                    {
                        affectedObjectDetails.Add(prop.Name, prop.GetValue(wfData.JobObjectDetails, null).ToString());
                    }
                }
            }

            return affectedObjectDetails;
        }
    }
}
