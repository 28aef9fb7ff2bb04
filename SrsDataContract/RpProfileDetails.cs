using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// This entity models replication profile details
    /// </summary>
    [DataContract]
    public class RpProfileDetails : BaseSrsDataContract
    { 
        /// <summary>
        /// AggregateString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("ProfileId              : " + this.ProfileId);
            builder.AppendLine("FriendlyName           : " + this.FriendlyName);
            builder.AppendLine("ReplicationProviderId  : " + this.ReplicationProviderId);
            return builder.ToString();
        }
        /// <summary>
        /// ProfileId
        /// </summary>
        [DataMember]
        public string ProfileId { get; set; }

        /// <summary>
        /// Friendly Name
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Replication Provider Id
        /// </summary>
        [DataMember (Order = 2)]
        public string ReplicationProviderId { get; set; }

        #region Constructors

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public RpProfileDetails()
        {
        }

        #endregion Constructors
    }
}
