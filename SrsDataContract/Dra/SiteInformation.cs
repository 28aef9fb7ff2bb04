/*
 * Holds a site's identifier with its details and extended details as plain strings, and formats
 * them for logging.
 */
using System.Runtime.Serialization;
using SrsDataContract;

namespace SrsDataContract.Dra
{
    [DataContract]
    public class SiteInformation : BaseSrsDataContract
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string SiteDetails { get; set; }

        [DataMember]
        public string ExtendedSiteDetails { get; set; }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();

            sb.AppendLine("SiteId               : " + this.Id);
            // The literal \n puts each details block on its own line below its label, while
            // AppendLine ends lines with the platform newline.
            sb.AppendLine("SiteDetails          :\n" + this.SiteDetails);
            sb.AppendLine("ExtendedSiteDetails  :\n" + this.ExtendedSiteDetails);

            return sb.ToString();
        }
    }
}
