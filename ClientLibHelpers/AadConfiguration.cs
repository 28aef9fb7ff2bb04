using System.Text;

namespace ClientLibHelpers
{
    public class AadConfiguration
    {
        /// <summary>
        /// Format of the Azure Active Directory authority.
        /// </summary>
        public string AadAuthorityFormat { get; set; }

        /// <summary>
        /// Application tenant id.
        /// </summary>
        public string TenantId { get; set; }

        /// <summary>
        /// Azure Active Directory registered application client id.
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// URI to the protected resource
        /// </summary>
        public string Audience { get; set; }
        public string CertificateThumbprint { get; set; }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("AadAuthorityFormat     : " + AadAuthorityFormat);
            sb.AppendLine("TenantId               : " + TenantId);
            sb.AppendLine("ClientId               : " + ClientId);
            sb.AppendLine("Audience               : " + Audience);
            sb.AppendLine("CertificateThumbprint  : " + CertificateThumbprint);
            return sb.ToString();
        }
    }
}
