using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SrsDataContract.Dra;

namespace SrsDataContract
{
    /// <summary>
    /// Process Server Data Contract
    /// </summary>
    /// Container Id is used only when Failover mode is interactive
    /// and User has to select the VMs he wants to migrate using a 
    /// browse dialog.
    [DataContract]
    public class ProcessServerFailoverInput : BaseSrsDataContract
    {
        public ProcessServerFailoverInput()
        {
            VmsToMigrate = new List<string>();
        }

        /// <summary>
        /// SiteId which would act as the substitutive ID for Fabric Id for downlevel PS1s.
        /// </summary>
        [DataMember]
        public string SiteId { get; set; }

        /// <summary>
        /// Container Id in which the source Process Server is present.
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }

        /// <summary>
        /// Source Process Server Id from which the VMs have to drained.
        /// </summary>
        [DataMember]
        public string SourceProcessServerId { get; set; }

        /// <summary>
        /// Target Process Server to which the VMs should be registered to.
        /// </summary>
        [DataMember]
        public string TargetProcessServerId { get; set; }

        /// <summary>
        /// List of Vm Ids that should be migrated.
        /// </summary>
        [DataMember]
        public List<string> VmsToMigrate { get; set; }

        /// <summary>
        /// Type of the failover. Used by DRA to decide on shutting down all 
        /// agents and register to the gateway right away.
        /// </summary>
        [DataMember]
        public string FailoverType { get; set; }

        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("SiteId: " + this.SiteId);
            sb.AppendLine("ContainerId: " + this.ContainerId);
            sb.AppendLine("SourceProcessServerId: " + this.SourceProcessServerId);
            sb.AppendLine("TargetProcessServerId: " + this.TargetProcessServerId);
            sb.AppendLine("FailoverType: " + this.FailoverType);
            sb.AppendLine("VmsToMigrate: " + (this.VmsToMigrate != null ? string.Join(", ", this.VmsToMigrate) : string.Empty));

            return sb.ToString();
        }
    }
}
