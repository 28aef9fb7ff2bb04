using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class ClusterMonitoringEventDetails : MonitoringEvent
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ClusterMonitoringEventDetails()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the protection cluster Id
        /// </summary>
        [DataMember]
        public string ProtectionClusterId { get; set; }

        /// <summary>
        /// Gets or sets the container Id
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }
    }
}
