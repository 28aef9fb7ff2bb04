namespace SrsFabricManagers
{
    /// <summary>
    /// Indicates the type of lock represented by this lock handle
    /// </summary>
    public enum LockType
    {
        /// <summary>
        /// This is a read only lock
        /// </summary>
        Read,

        /// <summary>
        /// This is a write lock
        /// </summary>
        Write
    }
}
