/*
 * Builds the task-details object that matches a workflow element name, and defines three contracts
 * that monitoring reports carry: blob location details, the state of a job run during a task, and
 * a workflow snapshot with its child workflow ids and its jobs. A caller passes an element name to
 * GroupTaskDetailsFactory and gets back either a new instance of the matching type or null.
 * WorkflowDetails is built in one constructor call and owns a list for DraJobDetails entries that
 * starts empty.
 */
namespace SrsDataContract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Monitoring data types
    /// </summary>
    public class MonitoringDataFactory : BaseSrsDataContract
    {
        /// <summary>
        /// Returns the task details object based on the type of the workflow.
        /// </summary>
        /// <param name="workFlowElementName">Workflow element name</param>
        /// <returns>Task details object</returns>
        public static TaskDetails GroupTaskDetailsFactory(string workFlowElementName)
        {
            // Stays null unless a case below assigns it, and that null is what the caller receives
            // for any unmatched name.
            TaskDetails grpTaskDetails = null;

            // Matching is exact and case-sensitive, so "task" or " Task" fall to the default
            // branch. A null name matches no case and also returns null rather than throwing,
            // since a switch on a string compares with string equality.
            switch (workFlowElementName)
            {
                case "InlineWorkflowGroupTask":
                    // Each matching branch returns a new instance, so two calls never hand out the
                    // same object.
                    grpTaskDetails = new InlineWorkflowTaskDetails();
                    break;
                case "GroupTask":
                    grpTaskDetails = new GroupTaskDetails();
                    break;
                case "Task":
                    grpTaskDetails = new TaskDetails();
                    break;
                case "JobTask":
                    grpTaskDetails = new JobTaskDetails();
                    break;
                case "ManualActionTask":
                    grpTaskDetails = new ManualActionTaskDetails();
                    break;
                case "ScriptActionTask":
                    grpTaskDetails = new ScriptActionTaskDetails();
                    break;
                case "AutomationRunbookTask":
                    grpTaskDetails = new AutomationRunbookTaskDetails();
                    break;
                case "VirtualMachineTask":
                    grpTaskDetails = new VirtualMachineTaskDetails();
                    break;
                case "FabricReplicationGroupTask":
                    grpTaskDetails = new FabricReplicationGroupTaskDetails();
                    break;
                case "RecoveryPlanGroupTask":
                    grpTaskDetails = new RecoveryPlanGroupTaskDetails();
                    break;
                case "RecoveryPlanShutdownGroupTask":
                    grpTaskDetails = new RecoveryPlanShutdownGroupTaskDetails();
                    break;
                case "VmNicUpdatesTask":
                    grpTaskDetails = new VmNicUpdatesTaskDetails();
                    break;
                // This case label is the only one that spells the class name in full, ending in
                // TaskDetails. A caller must pass ConsistencyCheckTaskDetails here, not
                // ConsistencyCheckTask.
                case "ConsistencyCheckTaskDetails":
                    grpTaskDetails = new ConsistencyCheckTaskDetails();
                    break;
                // FailoverJobTask shares the default branch, so it gets null exactly like an
                // unknown name. Callers must check the result for null before using it.
                case "FailoverJobTask":
                default:
                    break;
            }

            return grpTaskDetails;
        }
    }

    #region Data Contracts

    /// <summary>
    /// Azure Blob information
    /// </summary>
    [DataContract]
    public class BlobInformation : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets the Uniform resource identifier
        /// </summary>
        [DataMember]
        public string BlobUrl { get; set; }

        /// <summary>
        /// Gets or sets the SasKey for accessing the blob
        /// </summary>
        [DataMember]
        public string BlobSasKey { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="blobUrl">Uniform resource identifier</param>
        /// <param name="blobSasKey">SasKey for accessing the blob</param>
        public BlobInformation(string blobUrl, string blobSasKey)
        {
            // Both values are stored as given, with no check for null or empty. The SAS key is a
            // data member, so it is written out with the URL whenever this object is serialized.
            this.BlobUrl = blobUrl;
            this.BlobSasKey = blobSasKey;
        }
    }

    /// <summary>
    /// DRA Job details
    /// </summary>
    [DataContract]
    public class DraJobDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets the JobId property name
        /// </summary>
        [DataMember]
        public string JobIdPropertyName { get; set; }

        /// <summary>
        /// Gets or sets the Job Status
        /// </summary>
        [DataMember]
        public string JobStatus { get; set; }

        /// <summary>
        /// Gets or sets the JobOutput as a string
        /// </summary>
        [DataMember]
        public string Output { get; set; }

        /// <summary>
        /// Gets or sets the Errors as a string
        /// </summary>
        [DataMember]
        public string Errors { get; set; }

        /// <summary>
        /// Gets or sets the Job Input
        /// </summary>
        [DataMember]
        public string JobInput { get; set; }

        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="jobIdPropName">JobId property name</param>
        /// <param name="jobStatus">Job Status</param>
        /// <param name="jobInput">JobInput</param>
        /// <param name="output">Job output as a string</param>
        /// <param name="errors">Errors as a string</param>
        public DraJobDetails(string jobIdPropName, string jobStatus, string jobInput, string output, string errors)
        {
            // Id is not a constructor parameter, so it stays null until a caller sets it after
            // construction.
            this.JobIdPropertyName = jobIdPropName;
            this.JobStatus = jobStatus;
            this.JobInput = jobInput;
            this.Output = output;
            this.Errors = errors;
        }

        /// <summary>
        /// Display fields to text
        /// </summary>
        /// <returns>Job details as string</returns>
        public override string ToString()
        {
            // Builds the text by repeated string concatenation with Environment.NewLine after
            // every field, so the result always ends in a line break and a null field shows as an
            // empty value. The field order here, with Output and Errors before JobInput and Id,
            // differs from the constructor's parameter order.
            string str = string.Empty;
            str += "JobIdPropertyName: " + this.JobIdPropertyName + Environment.NewLine;
            str += "JobStatus: " + this.JobStatus + Environment.NewLine;
            str += "Output: " + this.Output + Environment.NewLine;
            str += "Errors: " + this.Errors + Environment.NewLine;
            str += "JobInput: " + this.JobInput + Environment.NewLine;
            str += "Id: " + this.Id + Environment.NewLine;
            return str;
        }
    }

    /// <summary>
    /// Monitoring workflow base class
    /// </summary>
    [DataContract]
    public class WorkflowDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets the workflow Id.
        /// </summary>
        [DataMember]
        public string WorkflowId { get; set; }

        /// <summary>
        /// Gets or sets the workflow name.
        /// </summary>
        [DataMember]
        public string WorkflowName { get; set; }

        /// <summary>
        /// Gets or sets the current task.
        /// </summary>
        [DataMember]
        public string CurrentTask { get; set; }

        /// <summary>
        /// Gets or sets the task state.
        /// </summary>
        [DataMember]
        public string TaskState { get; set; }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        [DataMember]
        public string Data { get; set; }

        /// <summary>
        /// Gets or sets the failure details.
        /// </summary>
        [DataMember]
        public string FailureDetails { get; set; }

        /// <summary>
        /// Gets or sets the execution stack.
        /// </summary>
        [DataMember]
        public string ExecutionStack { get; set; }

        /// <summary>
        /// Gets or sets the timestamp of update.
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets dictionary of child report Ids for this workflow.
        /// </summary>
        [DataMember]
        public Dictionary<string, List<string>> ChildrenWorkflowIds { get; set; }

        /// <summary>
        /// Gets or sets the DraJobDetails for jobs executed in this task
        /// </summary>
        [DataMember]
        public List<DraJobDetails> DraJobDetails { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="workflowId">Workflow Id.</param>
        /// <param name="workflowName">Workflow name</param>
        /// <param name="currentTask">Current task.</param>
        /// <param name="taskState">Task state.</param>
        /// <param name="data">Data.</param>
        /// <param name="failureDetails">Failure details.</param>
        /// <param name="executionStack">Execution stack.</param>
        /// <param name="timestamp">Timestamp.</param>
        /// <param name="childrenWorkflowIds">Children Workflow Ids.</param>
        public WorkflowDetails(string workflowId, string workflowName, string currentTask, string taskState, string data, string failureDetails, string executionStack, DateTime timestamp, Dictionary<string, List<string>> childrenWorkflowIds)
        {
            // Every argument is stored as given. childrenWorkflowIds keeps a reference to the
            // caller's dictionary, so later changes the caller makes to it show up here, and a
            // null argument leaves the property null.
            this.WorkflowId = workflowId;
            this.WorkflowName = workflowName;
            this.CurrentTask = currentTask;
            this.TaskState = taskState;
            this.Data = data;
            this.FailureDetails = failureDetails;
            this.ExecutionStack = executionStack;
            this.Timestamp = timestamp;
            // DraJobDetails is the only member created here rather than passed in, so a newly
            // built instance always has an empty, non-null list ready for additions.
            // DataContractSerializer does not run constructors when it reads an object back, so
            // after deserialization this list is null if the payload omitted it.
            this.DraJobDetails = new List<DraJobDetails>();
            this.ChildrenWorkflowIds = childrenWorkflowIds;
        }
    }
    #endregion
}
