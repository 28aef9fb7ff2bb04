using Newtonsoft.Json;

namespace FabricAdapter
{
    /// <summary>
    /// Service principal identity object
    /// </summary>
    public class ServicePrincipalIdentity
    {
        /// <summary>
        /// Application id of service principal
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ApplicationId { get; set; }

        /// <summary>
        /// AAD authority
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string AadAuthority { get; set; }

        /// <summary>
        /// Audience
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Audience { get; set; }

        /// <summary>
        /// Object id of Service principal
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public string ObjectId { get; set; }

        /// <summary>
        /// Tenant id of service principal
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string TenantId { get; set; }

        /// <summary>
        /// The service principal certificate thumbprint.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public string CertificateThumbprint { get; set; }
    }
}
