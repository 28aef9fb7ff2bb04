/*
 * Extends a job record with the full workflow payload: request correlation ids, the affected
 * object, task and error lists, and provider-specific data. GetKnownTypes lists the types the
 * data-contract serializer must accept in polymorphic members, such as the concrete
 * WorkflowObjectDetails subclasses that JobObjectDetails may hold. Input and Output are excluded
 * from serialization and exist only in memory.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContractAttribute]
    [KnownType("GetKnownTypes")]
    public class WorkflowData : JobDetails
    {
        /// <summary>
        /// Tasks and Errors start empty on constructed instances; deserialized instances skip this
        /// constructor, so the lists can be null there.
        /// </summary>
        public WorkflowData()
        {
            Tasks = new List<TaskDetails>();
            Errors = new List<ErrorDetails>();
        }

        [DataMemberAttribute]
        public string ActivityId { get; set; }

        [DataMemberAttribute]
        public string ClientRequestId { get; set; }

        /// <summary>
        /// Declared as the base WorkflowObjectDetails; a derived type assigned here must appear in
        /// GetKnownTypes or serialization fails.
        /// </summary>
        [DataMemberAttribute]
        public WorkflowObjectDetails JobObjectDetails;

        [DataMemberAttribute]
        public List<TaskDetails> Tasks { get; set; }

        [DataMemberAttribute]
        public List<ErrorDetails> Errors { get; set; }

        [DataMemberAttribute]
        public ProviderSpecificBlob ProviderSpecificDetails { get; set; }

        [DataMemberAttribute]
        public string ReplicationProviderId { get; set; }

        [IgnoreDataMember]
        public object Output { get; set; }

        [IgnoreDataMember]
        public object Input { get; set; }

        /// <summary>
        /// Each task and error is printed through its own ToString on a line prefixed by its kind;
        /// a null JobObjectDetails prints as an empty value.
        /// </summary>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();
            output.AppendLine(base.ToString());
            output.AppendLine("ActivityId: " + this.ActivityId);
            output.AppendLine("ClientRequestId: " + this.ClientRequestId);
            output.AppendLine("JobObjectDetails: " + ((this.JobObjectDetails != null) ? this.JobObjectDetails.ToString() : string.Empty));

            if (this.Tasks != null)
            {
                foreach (TaskDetails task in this.Tasks)
                {
                    output.AppendLine("Task: " + task.ToString());
                }
            }

            if (this.Errors != null)
            {
                foreach (ErrorDetails error in this.Errors)
                {
                    output.AppendLine("Error: " + error.ToString());
                }
            }

            return output.ToString();
        }

        /// <summary>
        /// The KnownType attribute refers to this method by name, so renaming it breaks
        /// serialization; it must stay static, take no arguments and return the types.
        /// </summary>
        private static Type[] GetKnownTypes()
        {
            return new Type[] {
                typeof(TaskDetails), 
                typeof(List<TaskDetails>), 
                typeof(ErrorDetails), 
                typeof(List<ErrorDetails>), 
                typeof(WorkflowObjectDetails), 
                typeof(CloudObjectDetails), 
                typeof(ClassificationObjectDetails), 
                typeof(NetworkObjectDetails), 
                typeof(NetworkChangeObjectDetails), 
                typeof(ReplicationGroupObjectDetails), 
                typeof(StoragePoolObjectDetails),
                typeof(VmObjectDetails),
                typeof(ClusterObjectDetails)
            };
        }
    }
}
