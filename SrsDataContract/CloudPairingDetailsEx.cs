using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// This is generalized CloudPairingDetails which uses properties through dictonary
    /// </summary>
    [DataContract]
    [Obsolete("For M7 backward compatibility")]
    public class CloudPairingDetailsEx : BaseSrsDataContract
    {
        #region Constructors

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public CloudPairingDetailsEx()
        {
            ProviderDetails = new Dictionary<string, string>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Recovery Cloud Id.
        /// </summary>
        [DataMember]
        public string RecoveryCloudId { get; set; }

        /// <summary>
        /// Recovery Vmm cloud Id.
        /// </summary>
        [DataMember]
        public string RecoveryVmmId { get; set; }
        
        /// <summary>
        /// Pairing status.
        /// </summary>
        [DataMember]
        public string PairingStatus { get; set; }

        /// <summary>
        /// Provider specific input details
        /// </summary>
        [DataMember]
        public Dictionary<string, string> ProviderDetails { get; set; }

        #endregion Properties

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("RecoveryVmmId: " + this.RecoveryVmmId);
            stringBuilder.AppendLine("RecoveryCloudId: " + this.RecoveryCloudId);
            stringBuilder.AppendLine("PairingStatus: " + this.PairingStatus);
            return stringBuilder.ToString();
        }
    }
}
