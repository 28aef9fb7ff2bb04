/*
 * Workflow task data contracts: TaskDetails carries id, name, type, status and times, and
 * subclasses add child tasks, job entities, skip reasons, manual, script and runbook details, NIC
 * ids and consistency check results. Each subclass overrides ElementName, which ToString prints
 * before the task id, so text output tells kinds apart. WriteTaskXml and ReadTaskXml round-trip
 * only the id, type and status as XML attributes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace SrsDataContract
{
    /// <summary>
    /// A task of a workflow.
    /// </summary>
    [DataContract]
    public class TaskDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Leaves TaskType and Status at their first members, both named Unknown.
        /// </summary>
        public TaskDetails()
        {
        }

        public TaskDetails(string taskId, TaskTypes taskType)
        {
            this.TaskId = taskId;
            this.TaskType = taskType;
        }

        public TaskDetails(string taskId, TaskTypes taskType, TaskTypes categoryName)
            : this(taskId, taskType)
        {
            this.CategoryName = categoryName;
        }

        [DataMember]
        public string TaskId { get; set; }

        [DataMember]
        public string TaskName { get; set; }

        [DataMember]
        public string TaskDisplayName { get; set; }

        [DataMember]
        public TaskTypes TaskType { get; set; }

        [DataMember]
        public TaskTypes CategoryName { get; set; }

        [DataMember]
        public WorkflowStatus Status { get; set; }

        [DataMember]
        public DateTime? StartTime { get; set; }

        [DataMember]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Gets the name of the workflow element of the task.
        /// </summary>
        protected virtual string ElementName { get { return "Task"; } }

        /// <summary>
        /// The override wins unless it is Unknown, and the enum name is the resource key, so with
        /// no override a task of type Unknown looks up "Unknown". ResourceManager.GetString returns
        /// null for a missing key, so TaskDisplayName can become null.
        /// </summary>
        public virtual void SetLocalizedProperties(ResourceManager resourceManager, CultureInfo cultureInfo, TaskTypes taskTypeOverride = TaskTypes.Unknown)
        {
            TaskTypes taskType = taskTypeOverride == TaskTypes.Unknown ? this.TaskType : taskTypeOverride;
            this.TaskDisplayName = resourceManager.GetString(taskType.ToString(), cultureInfo);
        }

        /// <summary>
        /// Writes enum names as the attribute values so that ReadTaskXml can parse them back.
        /// </summary>
        protected virtual void WriteTaskXml(XmlWriter writer, bool removeSecureContent)
        {
            writer.WriteAttributeString("TaskId", this.TaskId);
            writer.WriteAttributeString("TaskType", this.TaskType.ToString());
            writer.WriteAttributeString("Status", this.Status.ToString());
        }

        /// <summary>
        /// A missing attribute gives null: TaskId becomes null, while a failed Enum.TryParse leaves
        /// TaskType or Status unchanged. Enum.TryParse also accepts numbers, so Status "10" reads
        /// as Completed and "99" as an unnamed value.
        /// </summary>
        protected virtual void ReadTaskXml(XmlReader reader)
        {
            this.TaskId = reader.GetAttribute("TaskId");
            TaskTypes taskType;
            if (Enum.TryParse(reader.GetAttribute("TaskType"), out taskType))
            {
                this.TaskType = taskType;
            }

            WorkflowStatus status;
            if (Enum.TryParse(reader.GetAttribute("Status"), out status))
            {
                this.Status = status;
            }
        }

        /// <summary>
        /// ElementName names the first line, so a GroupTaskDetails with id "t1" starts "GroupTask:
        /// t1". Each line ends with Environment.NewLine.
        /// </summary>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();
            output.AppendLine(this.ElementName + ": " + this.TaskId);
            output.AppendLine("TaskType: " + this.TaskType);
            output.AppendLine("Status: " + this.Status);
            return output.ToString();
        }
    }

    [DataContract]
    public class GroupTaskDetails : TaskDetails
    {
        public GroupTaskDetails()
        {
            // Every constructor creates ChildTasks so that callers can add children at once. The
            // data contract serializer does not run constructors, so a deserialized instance has
            // the list only if the data carried it.
            this.ChildTasks = new List<TaskDetails>();
        }

        public GroupTaskDetails(string taskId, TaskTypes taskType)
            : base(taskId, taskType)
        {
            this.ChildTasks = new List<TaskDetails>();
        }

        public GroupTaskDetails(string taskId, TaskTypes taskType, TaskTypes categoryName)
            : base(taskId, taskType, categoryName)
        {
            this.ChildTasks = new List<TaskDetails>();
        }

        [DataMember]
        public List<TaskDetails> ChildTasks { get; set; }

        protected override string ElementName { get { return "GroupTask"; } }
    }

    [DataContract]
    public class RecoveryPlanGroupTaskDetails : GroupTaskDetails
    {
        public RecoveryPlanGroupTaskDetails()
        {
        }

        /// <summary>
        /// Does not chain to a base constructor with arguments. The parameterless GroupTaskDetails
        /// constructor still creates ChildTasks while TaskType stays Unknown, and RpGroupType keeps
        /// the group type's name as a string.
        /// </summary>
        public RecoveryPlanGroupTaskDetails(string taskId, string name, string groupId, RecoveryPlanGroupTypes groupType)
        {
            this.TaskId = taskId;
            this.Name = name;
            this.GroupId = groupId;
            this.RpGroupType = groupType.ToString();
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string GroupId { get; set; }

        [DataMember]
        public string RpGroupType { get; set; }

        protected override string ElementName { get { return "RecoveryPlanGroupTask"; } }
    }

    [DataContract]
    public class JobTaskDetails : TaskDetails
    {
        public JobTaskDetails()
        {
            // JobTask starts as an empty JobEntity rather than null; as with ChildTasks,
            // deserialization does not run this constructor.
            this.JobTask = new JobEntity();
        }

        [DataMember]
        public JobEntity JobTask { get; set; }

        protected override string ElementName { get { return "JobTask"; } }
    }

    [DataContract]
    public class VirtualMachineTaskDetails : JobTaskDetails
    {
        /// <summary>
        /// Keeps the skip reason both as the enum and as free text.
        /// </summary>
        [DataMember]
        public SkippedReasons SkippedReason { get; set; }

        [DataMember]
        public string SkippedReasonString { get; set; }

        protected override string ElementName { get { return "VirtualMachineTask"; } }
    }

    [DataContract]
    public class FabricReplicationGroupTaskDetails : JobTaskDetails
    {
        [DataMember]
        public SkippedReasons SkippedReason { get; set; }

        [DataMember]
        public string SkippedReasonString { get; set; }

        protected override string ElementName { get { return "FabricReplicationGroupTask"; } }
    }

    [DataContract]
    public class ManualActionTaskDetails : TaskDetails
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Instructions { get; set; }

        [DataMember]
        public string Observation { get; set; }

        protected override string ElementName { get { return "ManualActionTask"; } }
    }

    [DataContract]
    public class ScriptActionTaskDetails : TaskDetails
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public string Output { get; set; }

        [DataMember]
        public bool IsPrimarySideScript { get; set; }

        protected override string ElementName { get { return "ScriptActionTask"; } }
    }

    [DataContract]
    public class AutomationRunbookTaskDetails : TaskDetails
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string CloudServiceName { get; set; }

        [DataMember]
        public string SubscriptionId { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string RunbookId { get; set; }

        [DataMember]
        public string RunbookName { get; set; }

        [DataMember]
        public string JobId { get; set; }

        [DataMember]
        public string JobOutput { get; set; }

        [DataMember]
        public bool IsPrimarySideScript { get; set; }

        protected override string ElementName { get { return "AutomationRunbookTask"; } }
    }

    [DataContract]
    public class VmNicUpdatesTaskDetails : TaskDetails
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string VmId { get; set; }

        [DataMember]
        public string NicId { get; set; }

        protected override string ElementName { get { return "VmNicUpdatesTask"; } }
    }

    [DataContract]
    public class ConsistencyCheckTaskDetails : TaskDetails
    {
        public ConsistencyCheckTaskDetails()
        {
            this.VmDetails = new List<InconsistentVmDetails>();
        }

        [DataMember]
        public List<InconsistentVmDetails> VmDetails { get; set; }

        /// <summary>
        /// Unlike the other kinds, ElementName repeats the class name, so ToString starts
        /// "ConsistencyCheckTaskDetails: " followed by the id.
        /// </summary>
        protected override string ElementName { get { return "ConsistencyCheckTaskDetails"; } }
    }
}

namespace SrsDataContract.Json
{
    /// <summary>
    /// Names of the task detail classes, as the export reports them.
    /// </summary>
    public enum TaskDetailsTypes
    {
        /// <summary>
        /// Each member matches a class name, so ToString gives that name; for example,
        /// JobTaskDetails gives "JobTaskDetails". Implicit values run from 0 to 12 in declaration
        /// order.
        /// </summary>
        TaskDetails,
        GroupTaskDetails,
        InlineWorkflowTaskDetails,
        JobTaskDetails,
        VirtualMachineTaskDetails,
        FabricReplicationGroupTaskDetails,
        ManualActionTaskDetails,
        ScriptActionTaskDetails,
        AutomationRunbookTaskDetails,
        RecoveryPlanGroupTaskDetails,
        RecoveryPlanShutdownGroupTaskDetails,
        VmNicUpdatesTaskDetails,
        ConsistencyCheckTaskDetails
    }
}
