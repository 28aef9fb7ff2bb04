using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Custom monitoring event settings for BrimeDor migration
    /// </summary>
    [DataContract]
    public class BrimeDorMigrationMonitoringEventSettings
    {
        /// <summary>
        /// Gets or sets migration item name.
        /// </summary>
        [DataMember]
        public string MigrationItemName { get; set; }
    }
}
