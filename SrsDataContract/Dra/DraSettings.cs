using System.Runtime.Serialization;

namespace SrsDataContract.Dra
{
    /// <summary>
    /// Contains information of All DRA settings which is required for configuring them on AppSettings.
    /// </summary>
    [DataContract]
    public class DraSettings
    {
        /// <summary>
        /// Instrumentation key containing which dra instance is running in which environment,
        /// mapped to AscAccountName and AzureEnvName in AppSettings.
        /// </summary>
        [DataMember]
        public string InstrumentationKey { get; set; }

        /// <summary>
        /// Status of the CikUpdateV2 job.
        /// </summary>
        [DataMember(Order = 2)]
        public string CikValidationStatus { get; set; }
    }
}
