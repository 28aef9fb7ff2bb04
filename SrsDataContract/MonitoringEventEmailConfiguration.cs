using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class MonitoringEventEmailConfiguration
    {
        #region Constructor

        public MonitoringEventEmailConfiguration()
        {
            this.CustomEmailAddresses = new List<string>();
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Whether notifications are sent to SubscriptionAdmin.
        /// </summary>
        [DataMember]
        public bool SendToSubscriptionAdmin { get; set; }

        /// <summary>
        /// Whether notifications are sent to subscription co-admins.
        /// </summary>
        [DataMember]
        public bool SendToSubscriptionCoAdmins { get; set; }

        /// <summary>
        /// Other email address besides SubscriptionAdmin and SubscriptionCoAdmins
        /// </summary>
        [DataMember]
        public List<string> CustomEmailAddresses { get; set; }

        /// <summary>
        /// Filter to restrict based on server type notifications.
        /// </summary>
        [DataMember]
        public string ServerId { get; set; }

        /// <summary>
        /// Locale of the notifications.
        /// </summary>
        [DataMember]
        public string Locale { get; set; }

        /// <summary>
        /// Filter to restrict based on vault name notifications.
        /// </summary>
        [DataMember]
        public string VaultName { get; set; }
        #endregion
    }
}
