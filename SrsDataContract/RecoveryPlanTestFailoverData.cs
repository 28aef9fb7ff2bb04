/*
 * Groups the data for a test failover of a recovery plan: the plan's VM list and the logical and
 * VM networks. The constructor creates an empty VM list and two empty network lists, so a freshly
 * built object starts with no null members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class RecoveryPlanTestFailoverData : BaseSrsDataContract
    {
        public RecoveryPlanTestFailoverData()
            : base()
        {
            VmList = new RecoveryPlanVMList();
            LogicalNetworks = new List<LogicalNetworkDetails>();
            VMNetworks = new List<VMNetworkDetails>();
        }

        [DataMember]
        public RecoveryPlanVMList VmList { get; set; }

        [DataMember]
        public List<LogicalNetworkDetails> LogicalNetworks { get; set; }

        [DataMember]
        public List<VMNetworkDetails> VMNetworks { get; set; }
    }
}
