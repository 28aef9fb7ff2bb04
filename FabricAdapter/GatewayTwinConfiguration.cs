namespace FabricAdapter
{
    /// <summary>
    ///     Twin configuration.
    /// </summary>
    public class GatewayTwinConfiguration
    {
        /// <summary>
        ///     Application insights key.
        /// </summary>
        public string ApplicationInsightsKey { get; set; }

        /// <summary>
        ///     Application insights telemetry channel endpoint.
        /// </summary>
        public string ApplicationInsightsTelemetryChannelEndpoint { get; set; }

        /// <summary>
        ///     Device version.
        /// </summary>
        public string DeviceVersion { get; set; }

        /// <summary>
        ///     OneCollector tenant instrumentation key.
        /// </summary>
        public string OneCollectorTenantIKey { get; set; }

        /// <summary>
        ///     OneCollector tenant event location.
        /// </summary>
        public string OneCollectorTenantEventLocation { get; set; }

        /// <summary>
        ///     Key vault secret name fetching the storage account's name from which to download the agent.
        /// </summary>
        /// <remarks>
        ///     There should be a user-assigned managed identity configured to access this key vault secret.
        /// </remarks>
        public string StorageAccountNameSecretName { get; set; }

        /// <summary>
        ///     Key vault secret name fetching the <see cref="GatewayConfiguration.StorageAccountSasToken" /> used to download the
        ///     agent.
        /// </summary>
        /// <remarks>
        ///     There should be a user-assigned managed identity configured to access this key vault secret.
        /// </remarks>
        public string StorageAccountSasSecretName { get; set; }

        /// <summary>
        ///     Storage account's base DNS resource name.
        /// </summary>
        public string StorageBaseDnsName { get; set; }

        /// <summary>
        ///     Key vault secret name containing the service bus namespace used to flow jobs.
        /// </summary>
        /// <remarks>
        ///     There should be a user-assigned managed identity configured to access this key vault secret.
        /// </remarks>
        public string ServiceBusConnectionStringSecretName { get; set; }
    }
}
