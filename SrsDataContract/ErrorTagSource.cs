/*
 * Sources that an error tag can name, numbered implicitly from DRA at 0 to Provider at 26.
 * Inserting a member renumbers every member after it.
 */
namespace SrsDataContract
{
    /// <summary>
    /// Represents the error source for which we have a mapping.
    /// </summary>
    public enum ErrorTagSource
    {
        /// <summary>
        /// DRA is zero, so an unset source reads as DRA.
        /// </summary>
        DRA,
        VMM,
        HyperV,
        ConfigServer,
        SRS,
        ARM,
        CoreServices,
        ProtSvc,
        IdMgmt,
        AzureStorage,
        AzureActiveDirectory,
        Rcm,
        Gateway,
        MarsAgent,
        SiteRecoveryExtension,
        MobilityServiceInstaller,
        MobilityServiceConfigurator,
        FabricDiscovery,
        SourceAgent,
        RcmProxy,
        ProcessServer,
        RcmReplicationAgent,
        VMwareClient,
        PushInstaller,
        RcmReprotectAgent,
        MigrateHub,
        Provider
    }
}
