using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// HyperV Monitoring Event Settings (HyperVReplicaAzure and HyperVReplica2012)
    /// </summary>
    [DataContract]
    public class HyperVMonitoringEventSettings
    {
        public HyperVMonitoringEventSettings()
        {

        }
    
        /// <summary>
        /// Gets or sets ContainerName that is used for display
        /// </summary>
        [DataMember]
        public string ContainerName { get; set; }

        /// <summary>
        /// Gets or sets FabricName that is used for display
        /// </summary>
        [DataMember]
        public string FabricName { get; set; }

        /// <summary>
        /// Gets or sets RemoteContainerName that is used for display
        /// </summary>
        [DataMember]
        public string RemoteContainerName { get; set; }
        
        /// <summary>
        /// Gets or sets RemoteFabricName that is used for display
        /// </summary>
        [DataMember]
        public string RemoteFabricName { get; set; }
    }
}
