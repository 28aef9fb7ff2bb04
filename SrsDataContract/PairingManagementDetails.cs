using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// DataContract of PairingManagementDetails
    /// </summary>
    [DataContract]
    public class PairingManagementDetails : BaseSrsDataContract
    {
        #region Properties

        /// <summary>
        /// Vmm Id of recovery cloud.
        /// </summary>
        [DataMember]
        public string RecoveryCloudVmmId { get; set; }

        /// <summary>
        /// V1 cloud Id of recovery cloud.
        /// </summary>
        [DataMember]
        public string RecoveryCloudId { get; set; }

        /// <summary>
        /// Dictionary of Replication Providers containing a map of Key,Value pairs, where
        /// Provider Id is Key and Provider Specific Details is Value
        /// </summary>
        [DataMember]
        [System.Obsolete("For M7 backward compatibility")]
        public Dictionary<string, string> ProviderInputBlobs { get; set; }

        /// <summary>
        /// Dictionary of Replication Providers containing a map of Key,Value pairs, where
        /// Provider Id is Key and Provider Specific Details is Value
        /// </summary>
        [DataMember(Order = 2)]
        public Dictionary<string, string> ProviderBlobs { get; set; }      

        #endregion Properties

        #region Constructor
        /// <summary>
        /// Public Parameterless Constructor.
        /// </summary>
        public PairingManagementDetails()
        {
           
        }
        #endregion Constructor
    }
}
