/*
 * Carries a fabric's ID, friendly name and protected VM count as data-contract members, and prints
 * them as three labelled lines.
 */
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    ///     Master Data Contract used to send E2E BrimeDor information.
    /// </summary>
    [DataContract]
    public class BrimeDorE2EFabricDetails : BaseSrsDataContract
    {
        [DataMember]
        public string FabricId
        {
            get;
            set;
        }

        [DataMember]
        public string FriendlyName
        {
            get;
            set;
        }

        [DataMember]
        public int E2EProtectedVmCount { get; set; }

        /// <summary>
        /// Each AppendLine ends with a line break, so the text ends with one; a null name or ID
        /// leaves just its label, for example "BrimeDor FabricId: ".
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendLine("E2E BrimeDor Fabric: " + this.FriendlyName);
            builder.AppendLine("BrimeDor FabricId: " + this.FabricId);
            builder.AppendLine("E2E ProtectedVmCount: " + this.E2EProtectedVmCount.ToString());
            return builder.ToString();
        }
    }
}
