using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// This data contract is used while sending details about cloud pairing, protection profile information,
    /// health information and replication provider information.
    /// </summary>
    [DataContract]
    public class PairingDetails : BaseSrsDataContract
    {
        #region Properties

        /// <summary>
        /// Details of the associated protection profiles.
        /// </summary>
        [DataMember(Order = 3)]
        public List<CloudPairingProfileDetails> ProfileDetails;

        /// <summary>
        /// Aggregated Health
        /// </summary>
        [DataMember(Order = 2)]
        public string Health;

        /// <summary>
        /// Health error details
        /// </summary>
        [DataMember(Order = 2)]
        public List<HealthErrorDetails> HealthErrors;

        /// <summary>
        /// List type serialized JSON string of pairing status.
        /// This is retained for backward compatibility with M7.
        /// </summary>
        [DataMember]
        [Obsolete("For M7 backward compatibility")]
        public string PairingStatus { get; set; }

        /// <summary>
        /// Serialized JSON string of replication provider id.
        /// </summary>
        [DataMember]
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Serialized JSON string of provider details.
        /// </summary>
        [DataMember]
        public string ProviderDetails { get; set; }

        /// <summary>
        /// True if this is the recovery cloud.
        /// </summary>
        [DataMember(Order = 4)]
        public bool IsRecoveryCloud { get; set; }

        /// <summary>
        /// Id of the paired cloud
        /// </summary>
        [DataMember(Order = 4)]
        public string PairedCloudId { get; set; }

        /// <summary>
        /// Name of the paired cloud
        /// </summary>
        [DataMember(Order = 4)]
        public string PairedCloudName { get; set; }

        /// <summary>
        /// Fabric Id of the paired cloud
        /// </summary>
        [DataMember(Order = 4)]
        public string PairedFabricId { get; set; }

        /// <summary>
        /// Fabric name of the paired cloud
        /// </summary>
        [DataMember(Order = 4)]
        public string PairedFabricName { get; set; }

        #endregion Properties

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public PairingDetails()
        {
            this.ProfileDetails = new List<CloudPairingProfileDetails>();
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("PairingStatus                   : " + this.PairingStatus);
            sb.AppendLine("ReplicationProviderId           : " + this.ReplicationProviderId);
            sb.AppendLine("ProviderDetails                 : " + this.ProviderDetails);
            sb.AppendLine("IsRecoveryCloud                 : " + this.IsRecoveryCloud.ToString());
            sb.AppendLine("PairedCloudId                   : " + this.PairedCloudId);
            sb.AppendLine("PairedCloudName                 : " + this.PairedCloudName);
            sb.AppendLine("PairedFabricId                  : " + this.PairedFabricId);
            sb.AppendLine("PairedFabricName                : " + this.PairedFabricName);
            sb.AppendLine("Health                          : " + this.Health);
            if (this.HealthErrors != null)
            {
                sb.AppendLine("HealthErrors                    : ");
                foreach (var error in this.HealthErrors)
                {
                    sb.AppendLine(error.ToString());
                }
            }

            sb.AppendLine("ProfileDetails                  : ");
            foreach (var pair in this.ProfileDetails ?? new List<CloudPairingProfileDetails>())
            {
                sb.Append(pair.ToString());
            }
            return sb.ToString();
        }
    }
}
