/*
 * Defines the JSON shape of one job task and of runbook task details, each DataMember naming its
 * camel-case serialized key. ToAsrTaskDetails in ExportJobExtensions fills these objects, nesting
 * child Tasks inside GroupTaskCustomDetails for group-style tasks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace SrsDataContract.Json
{
    [DataContract]
    public class AutomationRunbookTaskDetails : TaskTypeDetails
    {
        /// <summary>
        /// Type is stamped with the enum member name so the serialized details name their own
        /// shape, the same name ToAsrTaskDetails parses from the internal task class.
        /// </summary>
        public AutomationRunbookTaskDetails()
        {
            Type = TaskDetailsTypes.AutomationRunbookTaskDetails.ToString();
        }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "cloudServiceName")]
        public string CloudServiceName { get; set; }

        [DataMember(Name = "subscriptionId")]
        public string SubscriptionId { get; set; }

        [DataMember(Name = "accountName")]
        public string AccountName { get; set; }

        [DataMember(Name = "runbookId")]
        public string RunbookId { get; set; }

        [DataMember(Name = "runbookName")]
        public string RunbookName { get; set; }

        [DataMember(Name = "jobId")]
        public string JobId { get; set; }

        [DataMember(Name = "jobOutput")]
        public string JobOutput { get; set; }

        [DataMember(Name = "isPrimarySideScript")]
        public bool IsPrimarySideScript { get; set; }
    }

    /// <summary>
    /// Inside this namespace this class takes precedence over System.Threading.Tasks.Task imported
    /// above, so an unqualified Task here and in ExportJobExtensions means this type.
    /// </summary>
    [DataContract]
    public class Task
    {
        public Task()
        {
            // Errors starts as an empty list so errors can be added without a null check.
            Errors = new List<JobErrorDetails>();
        }

        [DataMember(Name = "taskId")]
        public String ID { get; set; }

        [DataMember(Name = "name")]
        public String Name { get; set; }

        /// <summary>
        /// StartTime and EndTime are non-nullable, so a task that has not started or finished
        /// serializes the default DateTime value.
        /// </summary>
        [DataMember(Name = "startTime")]
        public DateTime StartTime { get; set; }

        [DataMember(Name = "endTime")]
        public DateTime EndTime { get; set; }

        [DataMember(Name = "friendlyName")]
        public String TaskFriendlyName { get; set; }

        [DataMember(Name = "state")]
        public String State { get; set; }

        [DataMember(Name = "stateDescription")]
        public string StateDescription { get; set; }

        [DataMember(Name = "taskType")]
        public String TaskType { get; set; }

        /// <summary>
        /// The mapper fills at most one of CustomDetails and GroupTaskCustomDetails for a task; the
        /// other stays null.
        /// </summary>
        [DataMember(Name = "customDetails")]
        public TaskTypeDetails CustomDetails { get; set; }

        [DataMember(Name = "groupTaskCustomDetails")]
        public GroupTaskDetails GroupTaskCustomDetails { get; set; }

        [DataMember(Name = "errors")]
        public List<JobErrorDetails> Errors { get; set; }

        /// <summary>
        /// Internal, so it is not serialized; true only for the three terminal state strings,
        /// compared case-sensitively.
        /// </summary>
        internal bool Completed
        {
            get
            {
                return (State == "Cancelled" || State == "Failed" || State == "Succeeded");
            }
        }
    }
}
