namespace SrsDataContract
{
    /// <summary>
    /// Represent the size of azure vm.
    /// </summary>
    public enum AzureVmSize
    {
        ExtraSmall,
        Small,
        Medium,
        Large,
        ExtraLarge,
        A5,
        A6,
        A7
    }
}
