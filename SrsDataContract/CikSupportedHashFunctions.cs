namespace SrsDataContract
{
    /// <summary>
    /// Hash algorithms CIK supported
    /// HMACSHA256 = 256bit hash
    /// HMACSHA384 = 384bit hash
    /// HMACSHA512 = 512bit hash
    /// </summary>
    public enum CikSupportedHashFunctions
    {
        HMACSHA256 = 0,
        HMACSHA384 = 1,
        HMACSHA512 = 2
    }
}
