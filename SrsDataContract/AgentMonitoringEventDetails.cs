namespace SrsDataContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Monitoring event data for remote protection group events
    /// </summary>
    [DataContract]
    public class AgentMonitoringEventDetails : MonitoringEvent
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public AgentMonitoringEventDetails()
            : base()
        {
        }
    }
}
