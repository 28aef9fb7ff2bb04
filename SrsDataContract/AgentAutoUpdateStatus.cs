namespace SrsDataContract
{
    /// <summary>
    /// Represents the agent's auto update status.
    /// </summary>
    public enum AgentAutoUpdateStatus
    {
        Disabled,
        Enabled
    }
}
