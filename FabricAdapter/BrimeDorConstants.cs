/*
 * Holds shared key names, error-field names, a status value and retry and polling timings as
 * compile-time constants plus one static TimeSpan, with no behaviour of its own.
 */
using System;


namespace FabricAdapter
{
    public class BrimeDorConstants
    {
        public const string ListEventsResponseToken = "Token";

        public const string VmInstanceProtectionDetailsName = "ServerProtectionDetails";
        public const string VmInstanceConsistencyPointsName = "ConsistencyPoints";
        public const string VmInstanceIpAddressName = "IpAddress";
        public const string VmInstanceAgentBiosId = "AgentBiosId";
        public const string VmInstanceAgentFqdn = "AgentFqdn";
        public const string VmInstanceAgentVersionName = "AgentVersion";
        public const string VmInstanceLatestUpdateVersionName = "LatestUpdateVersion";
        public const string VmInstanceLatestDriverVersionName = "LatestDriverVersion";
        public const string VmInstanceIsAgentUpdateRequiredName = "IsAgentUpdateRequired";
        public const string VmInstanceIsRebootAfterUpdateRequiredName = "IsRebootAfterUpdateRequired";
        public const string VmInstanceLastHeartbeatName = "LastHeartbeat";
        /// <summary>
        /// Unlike the surrounding key names, this is a status value, and it contains a space.
        /// </summary>
        public const string ProtectionStatusDifferentialSync = "Differential Sync";
        public const string VmInstanceDatastore = "Datastores";

        /// <summary>
        /// Built from hours, minutes and seconds, this is 30 seconds; it is static readonly because
        /// a TimeSpan cannot be a const.
        /// </summary>
        public static readonly TimeSpan AsyncOperationPollInterval = new TimeSpan(0, 0, 30);
        public const int ConfigServerMaxRetryCount = 6;      // this means maximum 3 minutes of retries
        /// <summary>
        /// Measured in milliseconds, unlike AsyncOperationPollInterval, which is a TimeSpan of the
        /// same length.
        /// </summary>
        public const int ConfigServerRetryInterval = 30000; // 30 sec

        public const string ErrorMessage = "ErrorMessage";
        public const string ErrorRecommendation = "Recommendation";
        public const string ErrorPossibleCauses = "PossibleCauses";
        /// <summary>
        /// Held as a string rather than a number, so any comparison against it is textual.
        /// </summary>
        public const string BrimeDorInValidDataForParameter = "-7";

        public const string VmValidationErrors = "ValidationErrors";
        public const string ProcessServerName = "ProcessServerName";
        public const string FirmwareType = "FirmwareType";
    }
}
