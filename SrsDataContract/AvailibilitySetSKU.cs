namespace SrsDataContract
{
    /// <summary>
    /// Represents the sku of availability set.
    /// </summary>
    public enum AvailibilitySetSku
    {
        Classic,
        Aligned
    }
}
