using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Entity contract for Dra Registration and Refresh
    /// </summary>
    [DataContract]
    public class DraRegistrationInformation : BaseSrsDataContract
    {
        #region Properties

        /// <summary>
        /// Site identity
        /// </summary>
        [DataMember]
        public string SiteId { get; set; }

        /// <summary>
        /// SRS DRA identity
        /// </summary>
        [DataMember]
        public string DraId { get; set; }

        /// <summary>
        /// Friendly Name of the DRA
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Kek details of the DRA
        /// </summary>
        [DataMember(Order = 2)]
        public VmmKekDetails DraKekDetails { get; set; }

        /// <summary>
        /// Machine Name.
        /// </summary>
        [DataMember(Order = 3)]
        public string MachineName { get; set; }

        /// <summary>
        /// Proposed ARM resource Name
        /// </summary>
        [DataMember(Order = 4)]
        public string ArmResourceName { get; set; }

        /// <summary>
        /// Identity used by the agent to authenticate to SRS
        /// </summary>
        [DataMember(Order = 5)]
        public IdentityRegistrationInput AuthenticationIdentityInput { get; set; }

        /// <summary>
        /// Identity to access resources
        /// </summary>
        [DataMember(Order = 5)]
        public IdentityRegistrationInput ResourceAccessIdentityInput { get; set; }

        /// <summary>
        /// Identity used for data plane authentication
        /// </summary>
        [DataMember(Order = 6)]
        public IdentityRegistrationInput DataPlaneAuthenticationIdentityInput { get; set; }

        /// <summary>
        /// MachineId.
        /// </summary>
        [DataMember(Order = 6)]
        public string MachineId { get; set; }

        /// <summary>
        /// BiosId
        /// </summary>
        [DataMember(Order = 7)]
        public string BiosId { get; set; }
        #endregion Properties

        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("SiteId                               : " + SiteId);
            stringBuilder.AppendLine("DraId                                : " + DraId);
            stringBuilder.AppendLine("FriendlyName                         : " + FriendlyName);
            stringBuilder.AppendLine("MachineName                          : " + MachineName);
            stringBuilder.AppendLine("MachineId                            : " + MachineId);
            stringBuilder.AppendLine("BiosId                               : " + BiosId);
            stringBuilder.AppendLine("AuthenticationIdentityInput          : " + AuthenticationIdentityInput?.ToString());
            stringBuilder.AppendLine("ResourceAccessIdentityInput          : " + ResourceAccessIdentityInput?.ToString());

            if (DataPlaneAuthenticationIdentityInput != null)
            {
                stringBuilder.AppendLine("DataPlaneAuthenticationIdentityInput : " + DataPlaneAuthenticationIdentityInput.ToString());
            }
            return stringBuilder.ToString();
        }
    }
}
