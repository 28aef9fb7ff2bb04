namespace FabricAdapter
{
    /// <summary>
    ///     Gateway configuration.
    /// </summary>
    public class GatewayConfiguration
    {
        /// <summary>
        ///     Twin configuration.
        /// </summary>
        public GatewayTwinConfiguration TwinConfig { get; set; }

        /// <summary>
        ///     Storage account name.
        /// </summary>
        public string StorageAccountName { get; set; }

        /// <summary>
        ///     Storage account shared access signature secret name.
        /// </summary>
        public string StorageAccountSasSecretName { get; set; }

        /// <summary>
        ///     Storage account shared access signature token.
        /// </summary>
        public string StorageAccountSasToken { get; set; }

        /// <summary>
        ///     Service bus connection string.
        /// </summary>
        public string ServiceBusConnectionString { get; set; }
    }
}
