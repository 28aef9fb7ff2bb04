namespace SrsDataContract
{
    /// <summary>
    /// Represents the source type.
    /// </summary>
    public enum DataSourceType
    {
        VM,
        VMwareVm,
        AzureVm
    }
}
