namespace Dra
{
    /// <summary>
    /// Caching expiration type
    /// </summary>
    public enum CacheExpirationType
    {
        /// <summary>
        /// Sliding expiration type. This value is always in relation to the last access time
        /// </summary>
        Sliding = 0,
        
        /// <summary>
        /// Absolute expiration type. This value is in relation to the creation time and is valid for all the access time 
        /// </summary>
        Absolute = 1,
    }

}
