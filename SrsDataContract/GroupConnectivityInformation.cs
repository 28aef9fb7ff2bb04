/*
 * Describes how a group member is reached: group, member name, internal FQDN, redirect map id and
 * customer visible FQDNs. ToString lays these out for tracing. Equals treats two instances as
 * equal when group, member name and internal FQDN match exactly and the FQDN lists hold the same
 * entries in any order, ignoring case; RedirectMapId plays no part in equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;

namespace SrsDataContract
{
    [DataContract]
    public class GroupConnectivityInformation
    {
        /// <summary>
        /// Gets the group id
        /// </summary>
        [DataMember]
        public string GroupId { get; set; }

        /// <summary>
        /// Gets the member id
        /// </summary>
        [DataMember]
        public string MemberName { get; set; }

        /// <summary>
        /// Gets the list of customer visible fqdns.
        /// </summary>
        [DataMember]
        public List<string> CustomerVisibleFqdns { get; set; }

        /// <summary>
        /// Gets the internal fqdn.
        /// Get internal connection information
        /// </summary>
        [DataMember]
        public string InternalFqdn { get; set; }

        /// <summary>
        /// Gets the redirect map id
        /// </summary>
        [DataMember]
        public string RedirectMapId { get; set; }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Group Id               : " + GroupId);
            sb.AppendLine("Member Name            : " + MemberName);
            sb.AppendLine("Internal FQDN          : " + InternalFqdn);
            sb.AppendLine("Redirect Map Id        : " + RedirectMapId);
            sb.AppendLine("-----------------------");
            sb.AppendLine();

            sb.AppendLine("Customer Visible FQDNs");
            // A null list and an empty list both print <None>.
            if (CustomerVisibleFqdns != null && CustomerVisibleFqdns.Count > 0)
            {
                foreach (var cvf in CustomerVisibleFqdns)
                {
                    sb.AppendLine("\t" + cvf);
                }
            }
            else
            {
                sb.AppendLine("<None>");
            }
            sb.AppendLine("-----------------------");

            return sb.ToString();
        }

        public override bool Equals(object obj)
        {
            var member = obj as GroupConnectivityInformation;
            if (member == null)
            {
                return false;
            }

            // Both lists are sorted before a case-insensitive sequence compare, so ["B", "a"]
            // equals ["a", "b"]; a null list equals only another null list, never an empty one.
            bool areListsEqual = member.CustomerVisibleFqdns == null
                ? CustomerVisibleFqdns == null
                : CustomerVisibleFqdns != null
                    && member.CustomerVisibleFqdns.OrderBy(e => e)
                    .SequenceEqual(CustomerVisibleFqdns.OrderBy(e => e), StringComparer.OrdinalIgnoreCase);

            return member.GroupId == GroupId && member.MemberName == MemberName
                       && member.InternalFqdn == InternalFqdn && areListsEqual;
        }

        public override int GetHashCode()
        {
            // List<string>.ToString yields the type name, not the items, so the list adds only
            // whether it is null; equal instances share GroupId, MemberName, InternalFqdn and list
            // nullness, so their hashes match.
            return $"{GroupId}_{MemberName}_{InternalFqdn}_{CustomerVisibleFqdns}".GetHashCode();
        }
    }
}
