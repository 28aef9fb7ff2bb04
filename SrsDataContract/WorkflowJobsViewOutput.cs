/*
 * Returns a page of job records together with a flag that tells whether more jobs exist than were
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContractAttribute]
    [KnownType("GetKnownTypes")]
    public class WorkflowJobsViewOutput : BaseSrsDataContract
    {
        [DataMemberAttribute]
        public List<JobDetails> workflowJobsList;

        /// <summary>
        /// flag to indicate whether more jobs are available than were returned
        /// </summary>
        [DataMemberAttribute]
        public bool IsMoreJobsAvailable { get; set; }

        /// <summary>
        /// AppendLine adds a line break after each job's multi-line dump, which leaves a blank line
        /// between jobs; IsMoreJobsAvailable is not included, and a null list yields an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();
            if (this.workflowJobsList != null)
            {
                foreach (JobDetails details in this.workflowJobsList)
                {
                    output.AppendLine(details.ToString());
                }
            }

            return output.ToString();
        }

        /// <summary>
        /// Lets the serializer accept JobDetails and its list form within this contract.
        /// </summary>
        private static Type[] GetKnownTypes()
        {
            return new Type[] {
                typeof(JobDetails),
                typeof(List<JobDetails>)
            };
        }
    }
}
