using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Models cloud and vm association
    /// </summary>
    [DataContract]
    public class CloudAndVM : BaseSrsDataContract
    {
        #region Constructors

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public CloudAndVM()
        {
            CloudDetails = new Entity();
            RpCloudDetails = new RpCloudDetails();
            VMDetails = new List<Entity>();
            VmDetails = new List<RpVmDetails>();
            FabricReplicationGroupDetails = new List<RpFabricReplicationGroupDetails>();
        }
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("CloudId: " + this.CloudDetails.Id);
            stringBuilder.AppendLine("CloudName: " + this.CloudDetails.Name);
            stringBuilder.AppendLine(this.RpCloudDetails?.ToString());
            int count = 0;
            foreach (Entity vm in this.VMDetails)
            {
                count++;
                stringBuilder.AppendLine("VmId" + count.ToString() + " : " + vm.Id);
                stringBuilder.AppendLine("VmName" + count.ToString() + " : " + vm.Name);
            }
            foreach (var vmOnRp in this.VmDetails ?? new List<RpVmDetails>())
            {
                stringBuilder.AppendLine(vmOnRp.ToString());
            }
            foreach (var replicationGroup in this.FabricReplicationGroupDetails ?? new List<RpFabricReplicationGroupDetails>())
            {
                stringBuilder.AppendLine(replicationGroup.ToString());
            }
            return stringBuilder.ToString();
        }

        #endregion Constructors

        #region Properties
        /// <summary>
        /// V1 cloud Id associated with the VM
        /// </summary>
        [DataMember]
        [System.Obsolete("For backward compatibility.")]
        public Entity CloudDetails { get; set; }

        /// <summary>
        /// Detailed Improved cloud Id associated with the VM
        /// </summary>
        [DataMember(Order = 2)]
        public RpCloudDetails RpCloudDetails { get; set; }

        /// <summary>
        /// List of V1 VM details.
        /// </summary>
        [DataMember]
        [System.Obsolete("For GA backward compatibility.")]
        public List<Entity> VMDetails { get; set; }

        /// <summary>
        /// List of VM details and its replication provider Id.
        /// </summary>
        [DataMember(Order = 2)]
        public List<RpVmDetails> VmDetails { get; set; }

        /// <summary>
        /// Detailed list of Recovery Replication group Ids.
        /// </summary>
        [DataMember(Order = 2)]
        public List<RpFabricReplicationGroupDetails> FabricReplicationGroupDetails { get; set; }
        #endregion Properties
    }
}
