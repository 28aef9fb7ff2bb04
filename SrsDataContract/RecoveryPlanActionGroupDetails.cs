/*
 * Links one recovery plan action group, by id and action id, to the primary-side ids of its
 * virtual machines. The three-argument constructor stores the given list reference itself, so
 * later changes by the caller show through; the parameterless one leaves all members null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{    
    [DataContract]
    public class RecoveryPlanActionGroupDetails : BaseSrsDataContract
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string ActionId { get; set; }

        [DataMember]
        public List<string> VirtualMachinePrimaryVmIds { get; set; }

        public RecoveryPlanActionGroupDetails()
        {            
        }

        public RecoveryPlanActionGroupDetails(string id, string actionId, List<string> primaryVmIds)
        {
            this.Id = id;
            this.ActionId = actionId;
            this.VirtualMachinePrimaryVmIds = primaryVmIds;
        }
    }
}
