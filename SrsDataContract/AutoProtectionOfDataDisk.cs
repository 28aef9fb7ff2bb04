namespace SrsDataContract
{
    /// <summary>
    /// Represents the AutoProtectionOfDataDisk.
    /// </summary>
    public enum AutoProtectionOfDataDisk
    {
        Disabled,
        Enabled
    }
}
