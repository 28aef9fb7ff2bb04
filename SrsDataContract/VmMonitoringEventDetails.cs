using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Monitoring event data for protection group events
    /// </summary>
    [DataContract]
    public class VmMonitoringEventDetails : MonitoringEvent
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public VmMonitoringEventDetails()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the VM Id
        /// </summary>
        [DataMember]
        public string VmId { get; set; }

        /// <summary>
        /// Gets or sets the container Id
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }
    }
}
