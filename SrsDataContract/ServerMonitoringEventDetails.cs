using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Monitoring event data for fabric events
    /// </summary>
    [DataContract]
    public class ServerMonitoringEventDetails : MonitoringEvent
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ServerMonitoringEventDetails()
            : base()
        {
        }
    }
}
