/*
 * Carries how one group member is reached (its id, group, name, link identifier and private IP) as
 * a data contract, and formats these into a multi-line trace string.
 */
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Connection Details of a group member
    /// </summary>
    [DataContract]
    public class ConnectionDetails
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string PrivateIpAddress { get; set; }

        [DataMember]
        public string LinkIdentifier { get; set; }

        [DataMember]
        public string GroupId { get; set; }

        [DataMember]
        public string MemberName { get; set; }

        /// <summary>
        /// Converts to string for trace
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // Labels are padded to one width so the values line up in traces; a null property
            // prints as nothing after its label, because string concatenation treats null as
            // empty.
            sb.AppendLine("Member Id                : " + this.Id);
            sb.AppendLine("Member Group Id          : " + this.GroupId);
            sb.AppendLine("Member Name              : " + this.MemberName);
            sb.AppendLine("Link Identifier          : " + this.LinkIdentifier);
            sb.AppendLine("Private IP Address       : " + this.PrivateIpAddress);

            return sb.ToString();
        }
    }
}
