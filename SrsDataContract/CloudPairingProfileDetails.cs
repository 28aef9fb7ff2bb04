using System.Runtime.Serialization;
using System.Text;


namespace SrsDataContract
{
    /// <summary>
    /// Models the details of the associated protection profile and associated providers
    /// </summary>
    [DataContract]
    public class CloudPairingProfileDetails : BaseSrsDataContract
    {
        #region Constructors

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public CloudPairingProfileDetails()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Profile ID
        /// </summary>
        [DataMember]
        public string ProtectionProfileId { get; set; }

        /// <summary>
        /// Friendly name of the profile
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Serialized provider settings in json 
        /// </summary>
        [DataMember]
        public string ProviderSettings { get; set; }

        /// <summary>
        /// Serialized status in json describing association between profile and recovery consumer classes.
        /// like vmm, storage, healthcollector
        /// </summary>
        [DataMember]
        public string AssociationStatus { get; set; }

        #endregion Properties

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("ProtectionProfileId  : " + this.ProtectionProfileId);
            sb.AppendLine("FriendlyName         : " + this.FriendlyName);
            sb.AppendLine("ProviderSettings     : " + this.ProviderSettings);
            sb.AppendLine("AssociationStatus    : " + this.AssociationStatus);
            return sb.ToString();
        }
    }
}
