using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// A query for events
    /// </summary>
    [DataContract]
    public class MonitoringEventsQuery
    {
        #region Constructor

        public MonitoringEventsQuery()
        {
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Source event id
        /// </summary>
        [DataMember]
        public string SourceId { get; set; }

        /// <summary>
        /// Severity SrsMonitoringEventSeverity flags 
        /// </summary>
        [DataMember]
        public string Severity { get; set; }

        /// <summary>
        /// Event type
        /// </summary>
        [DataMember]
        public string EventType { get; set; }

        /// <summary>
        /// Id of the affected object
        /// </summary>
        [DataMember]
        public string AffectedObjectServerId { get; set; }

        /// <summary>
        /// Name of the affected object if set
        /// based on the object type field
        /// </summary>
        [DataMember(Order = 2)]
        public string AffectedObjectName { get; set; }

        /// <summary>
        /// Event range start time
        /// </summary>
        [DataMember]
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Event range end time
        /// </summary>
        [DataMember]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Gets the correlation Id of the affected object.
        /// </summary>
        [DataMember(Order = 3)]
        public string AffectedObjectCorrelationId { get; set; }
        #endregion
    }
}
