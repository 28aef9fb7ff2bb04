namespace SrsDataContract
{
    /// <summary>
    /// Represents the automation account authentication type.
    /// </summary>
    public enum AutomationAccountAuthenticationType
    {
        RunAsAccount,
        SystemAssignedIdentity
    }
}
