using System;

namespace SrsDataContract
{
    /// <summary>
    /// Represents the failover type.
    /// </summary>
    [Flags]
    public enum ActionFailoverType
    {
        None = 0,
        Test = 0x01,
        Planned = 0x02,
        Unplanned = 0x04,
        All = 0x07 // Do not set this by using bitwise of "All" wherver this enum is used. This value is defined just for user's perception.
                   // Incase if new types of failover type appears we may have some conflicts so dont set this to make things robust.
    }
}
