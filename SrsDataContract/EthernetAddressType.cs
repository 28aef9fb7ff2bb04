namespace SrsDataContract
{
    /// <summary>
    /// Represents the ethernet address type.
    /// </summary>
    public enum EthernetAddressType
    {
        Dynamic,
        Static
    }
}
