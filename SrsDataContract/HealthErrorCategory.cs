/*
 * Health error categories numbered from None at 0. The six AgentAutoUpdate categories take 6 to
 * 11, after VersionExpiry at 5.
 */
namespace SrsDataContract
{
    /// <summary>
    /// Represents the category of a health error.
    /// </summary>
    public enum HealthErrorCategory
    {
        None,
        Replication,
        TestFailover,
        Configuration,
        FabricInfrastructure,
        VersionExpiry,
        AgentAutoUpdateInfra,
        AgentAutoUpdateArtifactDeleted,
        AgentAutoUpdateRunAsAccount,
        AgentAutoUpdateRunAsAccountExpiry,
        AgentAutoUpdateRunAsAccountExpired,
        AgentAutoUpdateSystemAssignedIdentityDisabled
    }
}
