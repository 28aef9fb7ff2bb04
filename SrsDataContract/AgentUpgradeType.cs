namespace SrsDataContract
{
    /// <summary>
    /// Represents the upgrade type for agent.
    /// </summary>
    public enum AgentUpgradeType
    {
        ManualUpgrade,
        AutoUpgrade,
        Unknown
    }
}
