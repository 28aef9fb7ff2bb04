using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// BrimeDor Rcm specific monitoring event settings
    /// </summary>
    [DataContract]
    public class BrimeDorRcmMonitoringEventSettings
    {
        /// <summary>
        /// Gets or sets protected item name.
        /// </summary>
        [DataMember]
        public string ProtectedItemName { get; set; }

        /// <summary>
        /// Gets or sets VmName.
        /// </summary>
        [DataMember]
        public string VmName { get; set; }

        /// <summary>
        /// Gets or sets latest Agent Version.
        /// </summary>
        [DataMember]
        public string LatestAgentVersion { get; set; }

        /// <summary>
        /// Gets or sets jobid.
        /// </summary>
        [DataMember]
        public string JobId { get; set; }

        /// <summary>
        /// Gets or sets FabricName.
        /// </summary>
        [DataMember(Order = 2)]
        public string FabricName { get; set; }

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
        [DataMember(Order = 3)]
        public string ComponentDisplayName { get; set; }
    }
}
