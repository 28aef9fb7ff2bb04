using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SrsDataContract.Dra;

namespace SrsDataContract
{
    [DataContract]
    public class UnprotectedVmDetails : BaseSrsDataContract
    {
        public UnprotectedVmDetails() : base() { }

        /// <summary>
        /// Gets or sets fabric ID
        /// </summary>
        [DataMember]
        public string FabricId { get; set; }

        /// <summary>
        /// Gets or sets container ID
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }

        /// <summary>
        /// Gets or sets ID
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets friendly name associated with this entity
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets generation of this entity
        /// </summary>
        [DataMember]
        public int Generation { get; set; }

        /// <summary>
        /// Gets or sets OS details of this entity
        /// </summary>
        [DataMember]
        public OperatingSystemDetails OSDetails { get; set; }

        /// <summary>
        /// Gets or sets disk details of this entity
        /// </summary>
        [DataMember]
        public List<VhdDetails> DiskDetails { get; set; }

        /// <summary>
        /// Gets or sets fabric specific details of this entity
        /// </summary>
        [DataMember]
        public string FabricSpecificDetails { get; set; }

        /// <summary>
        /// Gets or sets virtualization platform managed ID
        /// </summary>
        [DataMember(Order = 2)]
        public string VirtualizationPlatformManagedId { get; set; }

        /// <summary>
        /// Returns string value
        /// </summary>
        /// <returns>String value</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("Name                            : " + this.FriendlyName);
            sb.AppendLine("FabricId                        : " + this.FabricId);
            sb.AppendLine("ContainerId                     : " + this.ContainerId);
            sb.AppendLine("Id                              : " + this.Id);
            sb.AppendLine("Generation                      : " + this.Generation.ToString());
            sb.AppendLine("OperatingSystemDetails          : " + this.OSDetails?.ToString());
            sb.AppendLine("FabricSpecificDetails           : " + this.FabricSpecificDetails);
            sb.AppendLine("VirtualizationPlatformManagedId : " + this.VirtualizationPlatformManagedId);
            sb.AppendLine("DiskDetails              : ");
            if (this.DiskDetails == null || this.DiskDetails.Count == 0)
            {
                sb.AppendLine("    None.");
            }
            else
            {
                this.DiskDetails.ForEach(dd => sb.AppendLine("DiskDetails              : " + dd.ToString()));
            }

            return sb.ToString();
        }
    }
}
