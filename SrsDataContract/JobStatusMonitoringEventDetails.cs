using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Monitoring event data for job status events
    /// </summary>
    [DataContract]
    public class JobStatusMonitoringEventDetails : MonitoringEvent
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public JobStatusMonitoringEventDetails()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the job Id.
        /// </summary>
        [DataMember]
        public string JobId { get; set; }

        /// <summary>
        /// Gets or sets the job name.
        /// </summary>
        [DataMember]
        public string JobName { get; set; }

        /// <summary>
        /// Gets or sets the job Status.
        /// </summary>
        [DataMember]
        public string JobStatus { get; set; }

        /// <summary>
        /// Gets or sets the type of affected object.
        /// </summary>
        [DataMember]
        public string AffectedObjectType { get; set; }
    }
}
