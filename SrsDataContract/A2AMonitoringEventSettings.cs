using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Custom monitoring event settings.
    /// </summary>
    [DataContract]
    public class A2AMonitoringEventSettings
    {
        /// <summary>
        /// Gets or sets protected item name.
        /// </summary>
        [DataMember]
        public string ProtectedItemName { get; set; }

        /// <summary>
        /// Gets or sets fabric object id.
        /// </summary>
        [DataMember]
        public string FabricObjectId { get; set; }

        /// <summary>
        /// Gets or sets fabric name.
        /// </summary>
        [DataMember]
        public string FabricName { get; set; }

        /// <summary>
        /// Gets or sets fabric location.
        /// </summary>
        [DataMember]
        public string FabricLocation { get; set; }

        /// <summary>
        /// Gets or sets remote fabric name.
        /// </summary>
        [DataMember]
        public string RemoteFabricName { get; set; }

        /// <summary>
        /// Gets or sets remote fabric location.
        /// </summary>
        [DataMember]
        public string RemoteFabricLocation { get; set; }
    }
}
