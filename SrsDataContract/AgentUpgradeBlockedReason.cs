/*
 * Lists reasons an agent upgrade can be blocked. Values count from zero in declaration order, so
 * the default is AlreadyOnLatestVersion and Unknown is 13.
 */
namespace SrsDataContract
{
    /// <summary>
    /// Represents the reason why agent upgrade is blocked.
    /// </summary>
    public enum AgentUpgradeBlockedReason
    {
        AlreadyOnLatestVersion,
        RebootRequired,
        AgentNoHeartbeat,
        RcmProxyNoHeartbeat,
        ProcessServerNoHeartbeat,
        IncompatibleApplianceVersion,
        NotProtected,
        UnsupportedProtectionScenario,
        DistroIsNotReported,
        DistroNotSupportedForUpgrade,
        MissingUpgradePath,
        InvalidAgentVersion,
        InvalidDriverVersion,
        Unknown
    }
}
