/*
 * Pairs a cloud's new certificate with the thumbprint of the certificate it replaces.
 */
namespace SrsDataContract
{
    public class AzureCloudCertRenewalData : BaseSrsDataContract
    {
        public string CloudId { get; set; }

        public CertificateData NewCertificateData { get; set; }

        public string OldCertificateThumprint { get; set; }
    }
}
