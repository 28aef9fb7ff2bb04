namespace SrsDataContract
{
    /// <summary>
    /// Represents the authentication mechanism for agent.
    /// </summary>
    public enum AgentAuthenticationType
    {
        Aad,
        Acs,
        InterServiceToken
    }
}
