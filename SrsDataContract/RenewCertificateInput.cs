/*
 * Names which certificate type to renew; ToString gives one padded, labelled line ending in a
 * newline, with an empty value when the type is null.
 */
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract]
    public class RenewCertificateInput
    {
        [DataMember]
        public string RenewCertificateType { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("RenewCertificateType      : " + this.RenewCertificateType);

            return sb.ToString();
        }
    }
}
