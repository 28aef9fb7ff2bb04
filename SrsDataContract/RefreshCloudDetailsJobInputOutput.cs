using SrsDataContract.Dra;
using System.Collections.Generic;

namespace SrsDataContract
{
    /// <summary>
    /// Defines the Job input for RefreshCloudDetails for the DRA
    /// </summary>
    public class RefreshCloudDetailsJobInput : BaseSrsDataContract
    {
    }

    /// <summary>
    /// Defines the Job output for RefreshCloudDetails for the DRA
    /// </summary>
    public class RefreshCloudDetailsJobOutput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets a list of CloudInformation for all clouds on the system
        /// </summary>
        public List<CloudInformation> CloudDetailsList { get; set; }

        /// <summary>
        /// Gets or sets a list of CloudCapacityDetails for all clouds on the system
        /// </summary>
        public List<CloudCapacityDetails> CloudCapacityDetailsList { get; set; }

        /// <summary>
        /// Gets or sets a list of VMNetworks for all clouds on the system
        /// </summary>
        public List<VMNetworkDetails> VMNetworkDetailsList { get; set; }
    }
}
