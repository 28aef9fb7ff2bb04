/*
 * Extends the job's identity fields with its VMM id, status, start and end times, actions and
 * error flag, and appends these to the base class's text dump.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContractAttribute]
    public class JobDetails : JobEntity
    {
        [DataMemberAttribute]
        public String VmmId { get; set; }

        [DataMemberAttribute, Obsolete("Kept for M3 backward compatibility.")]
        public WorkflowStatus JobStatus { get; set; }

        [DataMemberAttribute]
        public DateTime StartTimestamp { get; set; }

        [DataMemberAttribute]
        public DateTime EndTimestamp { get; set; }

        [DataMemberAttribute]
        public JobState Actions { get; set; }

        /// <summary>
        /// flag to indicate whether the job has exceptions
        /// </summary>
        [DataMemberAttribute]
        public bool IsJobHasErrors { get; set; }

        /// <summary>
        /// With Order 2 this member is written after every member without an explicit order, which
        /// the data-contract serializer emits first in alphabetical order.
        /// </summary>
        [DataMember(Order=2)]
        public string WorkflowStatus { get; set; }

        /// <summary>
        /// Starts with the base JobEntity dump, so identity fields come before the job-specific
        /// ones; timestamps are formatted with the current culture.
        /// </summary>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            output.AppendLine(base.ToString());
            output.AppendLine("VmmId: " + this.VmmId);
            output.AppendLine("JobStatus: " + this.JobStatus.ToString());
            output.AppendLine("WorkflowStatus: " + this.WorkflowStatus);
            output.AppendLine("StartTimestamp: " + this.StartTimestamp.ToString());
            output.AppendLine("EndTimestamp: " + this.EndTimestamp.ToString());
            output.AppendLine("Actions: " + this.Actions.ToString());
            output.AppendLine("IsJobHasErrors: " + this.IsJobHasErrors.ToString());

            return output.ToString();
        }
    }
}
