using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// BrimeDor Rcm failback specific monitoring event settings
    /// </summary>
    [DataContract]
    public class BrimeDorRcmFailbackMonitoringEventSettings
    {
        /// <summary>
        /// Gets or sets protected item name.
        /// </summary>
        [DataMember]
        public string ProtectedItemName { get; set; }

        /// <summary>
        /// Gets or sets VmName.
        /// </summary>
        [DataMember(Order = 2)]
        public string VmName { get; set; }

        /// <summary>
        /// Gets or sets ApplianceName.
        /// </summary>
        [DataMember(Order = 2)]
        public string ApplianceName { get; set; }

        /// <summary>
        /// Gets or sets ServerType.
        /// </summary>
        [DataMember(Order = 2)]
        public string ServerType { get; set; }

        /// <summary>
        /// Gets or sets ComponentDisplayName.
        /// </summary>
        [DataMember(Order = 2)]
        public string ComponentDisplayName { get; set; }
    }
}
