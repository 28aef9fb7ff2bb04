/*
 * Holds the identifying fields shared by job records: the job id, the display name, the affected
 * object and the scenario name. It renders each of them on its own line.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContractAttribute]
    public class JobEntity : BaseSrsDataContract
    {
        [DataMemberAttribute]
        public string JobId { get; set; }

        /// <summary>
        /// Not serialized; it is recomputed on every read from JobScenarioName by a case-sensitive
        /// enum parse, so null or an unrecognized name yields ScenarioName.Unknown, while a numeric
        /// string parses to that number.
        /// </summary>
        [IgnoreDataMember]
        public ScenarioName JobName
        {
            get
            {
                ScenarioName jobName;
                if (Enum.TryParse<ScenarioName>(JobScenarioName, out jobName))
                {
                    return jobName;
                }
                else
                {
                    return ScenarioName.Unknown;
                }
            }
        }

        [DataMemberAttribute]
        public string JobDisplayName { get; set; }

        [DataMemberAttribute]
        public string ObjectId { get; set; }

        [DataMemberAttribute]
        public string ObjectName { get; set; }

        [DataMemberAttribute]
        public WorkflowAffectedObjectType ObjectType { get; set; }

        [DataMember(Order = 2)]
        public string JobScenarioName { get; set; }

        /// <summary>
        /// JobScenarioName itself is not printed; its parsed form appears as JobName.
        /// </summary>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            output.AppendLine("JobId: " + JobId);
            output.AppendLine("JobName: " + JobName.ToString());
            output.AppendLine("JobDisplayName: " + JobDisplayName);
            output.AppendLine("ObjectId: " + ObjectId);
            output.AppendLine("ObjectName: " + ObjectName);
            output.AppendLine("ObjectType: " + ObjectType.ToString());

            return output.ToString();
        }
    }
}
