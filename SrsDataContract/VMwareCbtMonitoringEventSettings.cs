using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>   
    /// Custom monitoring event settings for VMwareCBT migration
    /// </summary>
    [DataContract]
    public class VMwareCbtMonitoringEventSettings
    {
        /// <summary>
        /// Gets or sets migration item name.
        /// </summary>
        [DataMember]
        public string MigrationItemName { get; set; }
    }
}
