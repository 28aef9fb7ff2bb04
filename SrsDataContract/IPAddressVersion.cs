namespace SrsDataContract
{
    /// <summary>
    /// Represents the IP address version.
    /// </summary>
    public enum IPAddressVersion
    {
        IPv4,
        IPv6
    }
}
