/*
 * Carries a fabric's ID and friendly name as data-contract members, and prints them as two
 * labelled lines.
 */
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    ///     Master data contract used to store e2e fabric registration information.
    /// </summary>
    [DataContract]
    public class BrimeDorE2ERegistrationInformation : BaseSrsDataContract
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

        /// <summary>
        /// A null member prints only its label, and the text ends with the line break from the last
        /// AppendLine.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendLine("E2E BrimeDor Fabric: " + this.FriendlyName);
            builder.AppendLine("BrimeDor FabricId: " + this.FabricId);
            return builder.ToString();
        }
    }
}
