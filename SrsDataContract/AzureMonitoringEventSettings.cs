using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// AzureToAzure Monitoring Event Settings 
    /// </summary>
    [DataContract]
    public class AzureMonitoringEventSettings
    {
        public AzureMonitoringEventSettings()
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
    }
}
