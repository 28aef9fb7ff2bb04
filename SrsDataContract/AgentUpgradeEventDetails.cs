using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Monitoring event data for agent upgrade events
    /// </summary>
    [DataContract]
    public class AgentUpgradeEventDetails : MonitoringEvent
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public AgentUpgradeEventDetails()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the VM Name
        /// </summary>
        [DataMember]
        public string VMName { get; set; }

        /// <summary>
        /// Gets or sets the latest agent version
        /// </summary>
        [DataMember]
        public string LatestAgentVersion { get; set; }

        /// <summary>
        /// Gets or sets the JobId
        /// </summary>
        [DataMember]
        public string JobId { get; set; }
    }
}
