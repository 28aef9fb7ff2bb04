using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Models RP fabric details
    /// </summary>
    [DataContract]
    public class RpFabricDetails : BaseSrsDataContract
    {
        #region Constructors

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public RpFabricDetails()
        {
            ProfileDetails = new List<RpProfileDetails>();
            CloudDetails = new List<RpCloudDetails>();
            ProtectedReplicationGroupDetails = new List<RpFabricReplicationGroupDetails>();
        }
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            foreach(var profile in this.ProfileDetails)
            {
                builder.AppendLine(profile.ToString());
            }
            foreach (var cloud in this.CloudDetails)
            {
                builder.AppendLine(cloud.ToString());
            }
            foreach (var replicationGroup in this.ProtectedReplicationGroupDetails)
            {
                builder.AppendLine(replicationGroup.ToString());
            }
            return builder.ToString();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Detailed Improved List of replication profiles
        /// </summary>
        [DataMember]
        public List<RpProfileDetails> ProfileDetails { get; set; }

        /// <summary>
        /// Detailed Improved List of cloud Ids and replication provider Ids configured
        /// </summary>
        [DataMember]
        public List<RpCloudDetails> CloudDetails { get; set; }
        
        /// <summary>
        /// Detailed list of Recovery Replication group Ids.
        /// </summary>
        [DataMember]
        public List<RpFabricReplicationGroupDetails> ProtectedReplicationGroupDetails { get; set; }
        #endregion Properties
    }
}
