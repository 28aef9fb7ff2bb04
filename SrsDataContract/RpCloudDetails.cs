using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// This entity models cloud details
    /// </summary>
    [DataContract]
    public class RpCloudDetails : BaseSrsDataContract
    {
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Id: " + this.Id);
            stringBuilder.AppendLine("Name: " + this.Name);
            stringBuilder.AppendLine("ReplicationProviderIds: ");
            foreach (var rpid in this.ReplicationProviderIds)
            {
                stringBuilder.AppendLine("\t" + rpid);
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// ID of the cloud
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Friendly name of the cloud 
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// List of replication provider Ids
        /// </summary>
        [DataMember]
        public List<string> ReplicationProviderIds { get; set; }

        #region Constructors

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public RpCloudDetails()
        {
            ReplicationProviderIds = new List<string>();
        }

        #endregion Constructors
    }
}
