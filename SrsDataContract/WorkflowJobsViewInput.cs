/*
 * Carries the filters for a jobs query: the container and object type to examine, free-form query
 * parameters keyed by QueryParameterType, an optional job id, an output format and a time zone
 * offset. ToString dumps these values for tracing, and GetKnownTypes declares the enum and
 * dictionary types to the serializer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContractAttribute]
    [KnownType("GetKnownTypes")]
    public class WorkflowJobsViewInput : BaseSrsDataContract
    {
        public WorkflowJobsViewInput()
        {
            // Empty on constructed instances; it may be null after deserialization, which ToString
            // checks.
            queryParams = new Dictionary<QueryParameterType, string>();
        }

        [DataMemberAttribute]
        public string containerId;

        [DataMemberAttribute]
        public ContainerType containerType;

        [DataMemberAttribute]
        public WorkflowAffectedObjectType objectType;

        [DataMemberAttribute]
        public Dictionary<QueryParameterType, string> queryParams;

        [DataMember(Order = 2)]
        public string outputFormat;

        [DataMember(Order = 3)]
        public string jobId;

        /// <summary>
        /// Shares Order 3 with jobId; members with equal order are written alphabetically by name,
        /// so jobId precedes timezoneOffset.
        /// </summary>
        [DataMember(Order = 3)]
        public double timezoneOffset;

        /// <summary>
        /// outputFormat is not printed; query parameters follow in the dictionary's enumeration
        /// order.
        /// </summary>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            output.AppendLine("ContainerId: " + containerId);
            output.AppendLine("ContainerType: " + containerType.ToString());
            output.AppendLine("ObjectType: " + objectType.ToString());
            output.AppendLine("JobId: " + jobId);
            output.AppendLine("TimeZoneOffset: " + timezoneOffset.ToString());
            if (queryParams != null)
            {
                foreach (QueryParameterType key in this.queryParams.Keys)
                {
                    output.AppendLine("QueryParameterType - Key: " + key.ToString() + " Value: " + this.queryParams[key]);
                }
            }

            return output.ToString();
        }

        private static Type[] GetKnownTypes()
        {
            return new Type[] {
                typeof(QueryParameterType),
                typeof(WorkflowAffectedObjectType),
                typeof(Dictionary<QueryParameterType, string>),
                typeof(ContainerType)
            };
        }
    }
}
