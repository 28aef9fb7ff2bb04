namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;
    /// <summary>
    /// The identity registration input.
    /// </summary>
    [DataContract]
    public class IdentityRegistrationInput
    {
        /// <summary>
        /// Gets or sets the tenant Id.
        /// </summary>
        [DataMember]
        public string TenantId { get; set; }

        /// <summary>
        /// Gets or sets the application Id of the AppId that can access the service.
        /// </summary>
        [DataMember]
        public string ApplicationId { get; set; }

        /// <summary>
        /// Gets or sets the object Id of the service principal.
        /// </summary>
        [DataMember]
        public string ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the custom audience (Audience with third party Audience or service should use for given tenant).
        /// </summary>
        [DataMember]
        public string Audience { get; set; }

        /// <summary>
        /// Gets or sets the AAD authority [Login url or Sts url].
        /// </summary>
        [DataMember]
        public string AadAuthority { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            StringBuilder detailReceived = new StringBuilder();
            detailReceived.AppendLine("TenantId             : " + this.TenantId);
            detailReceived.AppendLine("ApplicationId        : " + this.ApplicationId);
            detailReceived.AppendLine("ObjectId             : " + this.ObjectId);
            detailReceived.AppendLine("Audience             : " + this.Audience);
            detailReceived.AppendLine("AadAuthority         : " + this.AadAuthority);
            return detailReceived.ToString();
        }
    }
}
