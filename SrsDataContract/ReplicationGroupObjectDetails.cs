/*
 * Pairs a local replication group and its logical container with the remote group and container
 * they replicate to, each by identifier and name, as eight serialized members added to
 * WorkflowObjectDetails. ToString lists both groups before the containers and prints only the
 * container identifiers, so the text is narrower than what the contract carries on the wire.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Replication Group object related workflow details.
    /// </summary>
    [DataContract]
    public class ReplicationGroupObjectDetails : WorkflowObjectDetails
    {
        /// <summary>
        /// Gets or sets the source replication group Id.
        /// </summary>
        [DataMember]
        public string ReplicationGroupId { get; set; }

        /// <summary>
        /// Gets or sets the source replication group name.
        /// </summary>
        [DataMember]
        public string ReplicationGroupName { get; set; }

        /// <summary>
        /// Gets or sets the logical container ID for the replication group.
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }

        /// <summary>
        /// Gets or sets the logical container name for the replication group.
        /// </summary>
        [DataMember]
        public string ContainerName { get; set; }

        /// <summary>
        /// Gets or sets the Target replication group Id.
        /// </summary>
        [DataMember]
        public string RemoteReplicationGroupId { get; set; }

        /// <summary>
        /// Gets or sets the Target replication group name.
        /// </summary>
        [DataMember]
        public string RemoteReplicationGroupName { get; set; }

        /// <summary>
        /// Gets or sets the logical container ID for the remote replication group.
        /// </summary>
        [DataMember]
        public string RemoteContainerId { get; set; }

        /// <summary>
        /// Gets or sets the logical container name for the remote replication group.
        /// </summary>
        [DataMember]
        public string RemoteContainerName { get; set; }

        /// <summary>
        /// Returns a string that represents the current replication group object details.
        /// </summary>
        /// <returns>A string that represents the current replication group object details.</returns>
        public override string ToString()
        {
            // The line order is the base text, the local group id and name, the remote group id
            // and name, then the local and remote container ids. ContainerName and
            // RemoteContainerName are serialized but left out of this text. Since each line is
            // appended with AppendLine, the output ends with a line break, and a null member
            // prints as its label followed by nothing.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(base.ToString());
            strBuilder.AppendLine("ReplicationGroupId: " + this.ReplicationGroupId);
            strBuilder.AppendLine("ReplicationGroupName: " + this.ReplicationGroupName);
            strBuilder.AppendLine("RemoteReplicationGroupId: " + this.RemoteReplicationGroupId);
            strBuilder.AppendLine("RemoteReplicationGroupName: " + this.RemoteReplicationGroupName);
            strBuilder.AppendLine("ContainerId: " + this.ContainerId);
            strBuilder.AppendLine("RemoteContainerId: " + this.RemoteContainerId);

            return strBuilder.ToString();
        }
    }
}
