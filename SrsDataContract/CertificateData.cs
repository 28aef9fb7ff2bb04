/*
 * Holds a certificate as a string blob plus its thumbprint string.
 */
namespace SrsDataContract
{
    public class CertificateData : BaseSrsDataContract
    {
        public string CertificateBlob { get; set; }

        public string CertificateThumbprint { get; set; }
    }
}
