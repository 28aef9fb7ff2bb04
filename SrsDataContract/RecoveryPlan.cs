using System.Xml.Serialization;

namespace SrsDataContract
{
    public enum SharedDiskInitialReplicationState
    {
        NotStarted,
        /// Pending - intial replication is pending.
        Pending,   
        Failed,
        Completed
    }

    public enum SqlServerLicenseType
    {
        NotSpecified = 0,
        NoLicenseType = 1,
        /// PAYG = Pay-as-you-go
        PAYG = 2,
        /// AHUB = Azure Hybrid Use Benefit
        AHUB = 3,
    }
}
