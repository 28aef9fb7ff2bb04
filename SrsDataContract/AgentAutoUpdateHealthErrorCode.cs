namespace SrsDataContract
{
    /// <summary>
    /// Represents the error code for agent auto update.
    /// </summary>
    public enum AgentAutoUpdateHealthErrorCode
    {
        AutoUpdateNotEnabled,
        AutomationAccountDeleted,
        AutomationScheduleDeleted,
        AutomationJobScheduleDeleted,
        AutoUpdatePartiallyEnabled,
        AutoUpdateCertificateExpiry,
        AutoUpdateCertificateExpired,
        AutoUpdateSystemAssignedIdentityDisabled,
        AutoUpdateRunAsAccountDeprecation
    }
}
