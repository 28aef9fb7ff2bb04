/*
 * Counts of monitoring events by severity (warning, critical and informational), each a plain int
 * starting at zero with no check against negative values.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class SrsMonitoringEventStatusCounts : BaseSrsDataContract
    {
        public SrsMonitoringEventStatusCounts()
            : base()
        {
        }

        [DataMember]
        public int WarningCount { get; set; }

        [DataMember]
        public int CriticalCount { get; set; }

        [DataMember]
        public int InformationalCount { get; set; }
    }
}
