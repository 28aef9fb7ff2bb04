namespace SrsDataContract
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Base class for Backend -> SA and Backend -> IDMgmt contracts
    /// </summary>
    public abstract class ServiceResourceUpgradeBase
    {
        public virtual void Validate() { }
    }

    /// <summary>
    /// Backend -> SA and Backend -> IDMgmt http contract for pre upgrade request
    /// </summary>
    public class ServiceResourcePreUpgradeRequestToBackendService : ServiceResourceUpgradeBase
    {
        [DataMember(IsRequired = false)]
        public string properties { get; set; }

        /// <summary>
        /// Only to be used for communication between backend and idmgmt/SA
        /// format : /subscriptions/{0}/resourcegroups/{1}/providers/Microsoft.RecoveryServices/vaults/{2}/monitoringConfigurations/azureMonitoringConfig1/securityConfigurations
        /// </summary>
        [DataMember(IsRequired = true)]
        public string oldResourcePath { get; set; }

        /// <summary>
        /// Only to be used for communication between backend and idmgmt/SA
        /// format: ASR Resource Id (standard ARM Path)
        // AMC path format : /subscriptions/{0}/resourcegroups/{1}/providers/Microsoft.RecoveryServices/vaults/{2}/monitoringConfigurations/{3}/securityConfigurations
        // ASRResourceId path format: /subscriptions/{0}/resourcegroups/{1}/providers/Microsoft.RecoveryServices/vaults/{2}/replicationFabrics/{3}
        /// </summary>
        [DataMember(IsRequired = true)]
        public string newResourcePath { get; set; }
    }

    /// <summary>
    /// Backend -> SA and Backend -> IDMgmt http contract for upgrade request
    /// </summary>
    public class ServiceResourceUpgradeRequestToBackendService : ServiceResourcePreUpgradeRequestToBackendService
    {
        [DataMember(IsRequired = false)]
        public string storageModelType { get; set; }

        [DataMember(IsRequired = false)]
        public StorageTypeState lockStatus { get; set; }

        [DataMember(IsRequired = false)]
        public System.Guid monitoringStampId { get; set; }

        /// <summary>
        /// monitoringConfigurationAppClientId will concatinated to this string before calling idmgmt API
        /// </summary>
        [DataMember(IsRequired = false)]
        public string monitoringStampUrl { get; set; }
    }

    /// <summary>
    /// Backend -> SA and Backend -> IDMgmt http contract for upgrade status put request
    /// </summary>
    public class ServiceResourceUpgradeStatusToBackendService : ServiceResourcePreUpgradeRequestToBackendService
    {
        [DataMember(IsRequired = true)]
        public ResourceUpgradeStateInIdMgmt upgradeStatus { get; set; }

        [DataMember]
        public string upgradeDetails { get; set; }

        [DataMember]
        public string resourceType { get; set; }

        [DataMember(IsRequired = true)]
        public string resourceName { get; set; }
    }

    /// <summary>
    /// Backend -> SA and Backend -> IDMgmt http contract for pre upgrade and upgrade response
    /// </summary>
    public class ServiceResourceUpgradeResponse
    {
        public ServiceResourceUpgradeResponse()
        {
            this.details = new List<ServiceResourceUpgradeResponseDetails>();
        }

        /// <summary>
        /// Error Details
        /// </summary>
        [DataMember]
        public List<ServiceResourceUpgradeResponseDetails> details { get; set; }
    }

    /// <summary>
    /// Resource Error Details contract 
    /// </summary>
    public class ServiceResourceUpgradeResponseDetails
    {
        public ServiceResourceUpgradeResponseDetails(
            string code,
            string message,
            string recommendedAction,
            ResponseDetailType type,
            ResponseDetailCategory category)
        {
            this.code = code;
            this.message = message;
            this.recommendedAction = recommendedAction;
            this.type = type;
            this.category = category;
        }

        public ServiceResourceUpgradeResponseDetails()
        {
        }

        /// <summary>
        /// The error code.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string code { get; set; }

        /// <summary>
        /// The error message.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string message { get; set; }

        /// <summary>
        /// The recommended action for the error.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string recommendedAction { get; set; }

        /// <summary>
        /// The detail type.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ResponseDetailType type { get; set; }

        /// <summary>
        /// The error category.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ResponseDetailCategory category { get; set; }

        /// <summary>
        /// Extra properties for error details
        /// </summary>
        [DataMember(IsRequired = false)]
        public string properties { get; set; }
    }
}
