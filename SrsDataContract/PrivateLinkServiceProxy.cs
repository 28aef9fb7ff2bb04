/*
 * Models private endpoint connections for serialization. A PrivateEndpointConnection carries its
 * approval state, its service connections, its connection details and a nested
 * PrivateLinkServiceProxy, which in turn holds a remote endpoint connection and group connectivity
 * entries. Each ToString prints its own fields and then calls its children's ToString, so printing
 * a PrivateEndpointConnection yields one nested, dash-separated block. Null or empty lists print
 * "<None>" and null child objects print an empty line, so rendering never dereferences a missing
 * child.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract]
    public class PrivateLinkServiceProxy
    {
        [DataMember]
        /// <summary>
        /// Handle to the ICloudProtectionManagementProxyPrivateLinkResource object in Fabric.
        /// </summary>
        public string Id { get; set; }

        [DataMember]
        public PrivateLinkServiceConnectionState RemotePrivateLinkServiceConnectionState { get; set; }

        [DataMember]
        public RemotePrivateEndpointConnection RemotePrivateEndpointConnection { get; set; }

        [DataMember]
        public List<GroupConnectivityInformation> GroupConnectivityInformation { get; set; }

        /// <summary>
        /// Writes the id, then the remote endpoint connection, then each group entry.
        /// RemotePrivateLinkServiceConnectionState is serialized but does not appear in this text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Private Link Service id         : " + Id);
            stringBuilder.AppendLine("Remote Private Endpoint Connection");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("---------------------------");
            // When the connection is null, ?. yields null and AppendLine adds only a line break,
            // which leaves a blank line between the separators.
            stringBuilder.AppendLine(RemotePrivateEndpointConnection?.ToString());

            stringBuilder.AppendLine("---------------------------");
            stringBuilder.AppendLine();

            stringBuilder.AppendLine("---------------------------");
            stringBuilder.AppendLine("Group Connectivity information.");
            // A null list and an empty list both print "<None>", so the text cannot tell them
            // apart.
            if (GroupConnectivityInformation != null &&
                GroupConnectivityInformation.Count > 0)
            {
                foreach (GroupConnectivityInformation e in GroupConnectivityInformation)
                {
                    // If an entry's text spans several lines, the tab indents only the first of
                    // them; the rest start at the left margin.
                    stringBuilder.AppendLine("\t" + e.ToString());
                }
            }
            else
            { stringBuilder.AppendLine("<None>"); }

            stringBuilder.AppendLine("-----------------------");

            return stringBuilder.ToString();
        }
    }

    [DataContract]
    public class RemotePrivateEndpointConnection
    {
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Produces one labelled line ending in a line break, so the AppendLine in
        /// PrivateLinkServiceProxy.ToString adds a second break after it.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Remote Provate Endpoint Id        : " + Id);
            return stringBuilder.ToString();
        }
    }

    [DataContract]
    public class PrivateEndpointConnection
    {
        [DataMember]
        public string PrivateEndpointProxyName { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string RemotePrivateEndpointId { get; set; }

        [DataMember]
        public ApprovalStatus ApprovalStatus { get; set; }

        [DataMember]
        public ApprovalStatus PrivateEndpointCreationType { get; set; }

        [DataMember]
        public List<PrivateLinkServiceConnection> PrivateLinkServiceConnections { get; set; }

        [DataMember]
        public PrivateLinkServiceProxy PrivateLinkServiceProxy { get; set; }

        [DataMember]
        public List<ConnectionDetails> ConnectionDetails { get; set; }

        /// <summary>
        /// Prints the scalar fields first, then three sections in a fixed order, each framed by
        /// dashed lines: the nested proxy, the connection details and the service connections.
        /// PrivateEndpointCreationType is serialized but not printed.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Private Endpoint Connection Proxy Name    : " + PrivateEndpointProxyName);
            stringBuilder.AppendLine("Private Link Resource Type                : " + Type);
            stringBuilder.AppendLine("Approval Stauts                           : " + ApprovalStatus);
            stringBuilder.AppendLine("Remote Private Endpoint Id                :" + RemotePrivateEndpointId);

            stringBuilder.AppendLine("---------------------------");
            stringBuilder.AppendLine("Private Link Service Proxy");
            // A null proxy leaves a blank line; otherwise the whole proxy block, with its own
            // separators, is nested inside this one.
            stringBuilder.AppendLine(PrivateLinkServiceProxy?.ToString());
            stringBuilder.AppendLine("---------------------------");

            stringBuilder.AppendLine();

            stringBuilder.AppendLine("---------------------------");
            stringBuilder.AppendLine("Connection Details");
            if (ConnectionDetails != null && ConnectionDetails.Count > 0)
            {
                foreach (ConnectionDetails e in ConnectionDetails)
                {
                    stringBuilder.AppendLine("\t" + e.ToString());
                }
            }
            else
            { stringBuilder.AppendLine("<None>"); }
            stringBuilder.AppendLine("-----------------------");

            stringBuilder.AppendLine();

            stringBuilder.AppendLine("---------------------------");
            stringBuilder.AppendLine("Private Link Service Connections.");
            if (PrivateLinkServiceConnections != null && PrivateLinkServiceConnections.Count > 0)
            {
                foreach (PrivateLinkServiceConnection p in PrivateLinkServiceConnections)
                {
                    // Each connection's text spans several lines, so the tab indents only its name
                    // line. The request message, separators and group ids that follow are not
                    // indented.
                    stringBuilder.AppendLine("\t" + p.ToString());
                }
            }
            else
            {
                stringBuilder.AppendLine("<None>");
            }
            stringBuilder.AppendLine("-----------------------");

            return stringBuilder.ToString();
        }
    }

    [DataContract]
    public class PrivateLinkServiceConnection
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public List<string> GroupIds { get; set; }

        [DataMember]
        public string RequestMessage { get; set; }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Private link connection Name      : " + Name);
            stringBuilder.AppendLine("Request Message                   : " + RequestMessage);
            
            stringBuilder.AppendLine("-----------------------");

            stringBuilder.AppendLine();

            stringBuilder.AppendLine("Group Ids");
            // A null GroupIds and an empty one both print "<None>"; otherwise each id goes on its
            // own tab-indented line.
            if (GroupIds != null && GroupIds.Count > 0)
            {
                foreach (string e in GroupIds)
                {
                    stringBuilder.AppendLine("\t" + e);
                }
            }
            else
            { stringBuilder.AppendLine("<None>"); }
            stringBuilder.AppendLine("-----------------------");

            return stringBuilder.ToString();
        }
    }

    [DataContract]
    public class PrivateLinkServiceConnectionState
    {
        [DataMember]
        public PrivateEndpointConnectionStatus Status { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ActionsRequired { get; set; }

        /// <summary>
        /// Status is concatenated, so its own string conversion decides the text shown.
        /// ActionsRequired is printed before Description, which differs from the order the members
        /// are declared in.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Connection Status      : " + Status);
            stringBuilder.AppendLine("Action Required        : " + ActionsRequired);
            stringBuilder.AppendLine("Description            : " + Description);
            return stringBuilder.ToString();
        }
    }
}
