/*
 * Records a change to a virtual machine network adapter: the update action plus the names of the
 * previously and newly attached networks. These are serialized alongside the WorkflowObjectDetails
 * members, and ToString lists the base text, the action and both network names.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Network Change Object related workflow details
    /// </summary>
    [DataContract]
    public class NetworkChangeObjectDetails : WorkflowObjectDetails
    {
        /// <summary>
        /// Gets or sets the vm NIC update actions.
        /// </summary>
        [DataMember]
        public VMNicUpdateAction NicUpdateAction { get; set; }

        /// <summary>
        /// Gets or sets the old AttachedNetworkname.
        /// </summary>
        [DataMember]
        public string OldNetworkName { get; set; }

        /// <summary>
        /// Gets or sets the new AttachedNetworkName.
        /// </summary>
        [DataMember]
        public string NewNetworkName { get; set; }

        /// <summary>
        /// Returns a string that represents the network change object details.
        /// </summary>
        /// <returns>A string that represents the current network change object details.</returns>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(base.ToString());
            // The printed labels are OldAttachedNetworkName and NewAttachedNetworkName, not the
            // property names OldNetworkName and NewNetworkName. Text searches on this output must
            // therefore use the printed labels.
            strBuilder.AppendLine("NicUpdateAction: " + this.NicUpdateAction.ToString());
            strBuilder.AppendLine("OldAttachedNetworkName: " + this.OldNetworkName);
            strBuilder.AppendLine("NewAttachedNetworkName: " + this.NewNetworkName);
            return strBuilder.ToString();
        }
    }
}
