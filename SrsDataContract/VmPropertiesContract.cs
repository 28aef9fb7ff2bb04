using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// This entity contains vm id, replication mode and if vm is highly available one
    /// </summary>
    [DataContract]
    public class VmPropertiesContract : BaseSrsDataContract
    {
        #region Constructors

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public VmPropertiesContract()
        {
        }

        #endregion Constructors

        #region Properties
        /// <summary>
        /// Id of the vm
        /// </summary>
        [DataMember]
        public string VmId;

        /// <summary>
        /// Replication mode of the vm.
        /// </summary>
        [DataMember]
        public ReplicationMode ReplicationMode;

        /// <summary>
        /// To know if the vm is highlyavailable.
        /// </summary>
        [DataMember]
        public bool IsHighlyAvailable;

        /// <summary>
        /// The information about Nics to be updated before failover in case of cross region failover, or failover with changed Vnetsubnet
        /// </summary>
        [DataMember]
        public List<DraJobVMNicDetails> NicsToUpdate { get; set; }
       
        #endregion Properties

        public override string ToString()
        {
            var stringbuilder = new StringBuilder();
            stringbuilder.AppendLine("VmId: " + this.VmId);
            stringbuilder.AppendLine("ReplicationMode: " + this.ReplicationMode.ToString());
            stringbuilder.AppendLine("IsHighlyAvailable: " + this.IsHighlyAvailable.ToString());
            return stringbuilder.ToString();
        }
    }
}
