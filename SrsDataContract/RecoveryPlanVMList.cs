/*
 * Per-side VM figures for a recovery plan: VMM names, total and encrypted VM counts on the primary
 * and secondary VMM, whether each VMM responded, a cloud name map, replication provider ids and a
 * subscription id. The constructor starts every count at zero and both collections empty; the
 * responsiveness flags start false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class RecoveryPlanVMList : BaseSrsDataContract
    {
        public RecoveryPlanVMList()
        {
            VmCountOnPrimaryVMM = 0;
            VmCountOnSecondaryVMM = 0;
            EncryptedVmCountOnPrimaryVmm = 0;
            EncryptedVmCountOnSecondaryVmm = 0;
            PrimCloudNameSecCloudName = new Dictionary<string, string>();
            ReplicationProviderIds = new List<string>();
        }

        [DataMember]
        public string PrimaryVMMName { get; set; }
        
        [DataMember]
        public string SecondaryVMMName { get; set; }

        [DataMember]
        public int VmCountOnPrimaryVMM { get; set; }

        [DataMember]
        public int VmCountOnSecondaryVMM { get; set; }

        [DataMember]
        public bool IsPrimaryVmmResponsive { get; set; }

        [DataMember]
        public bool IsSecondaryVmmResponsive { get; set; }

        /// <summary>
        /// Keyed by primary cloud name with the matching secondary cloud name as value; being a
        /// dictionary, each primary cloud maps to at most one secondary.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> PrimCloudNameSecCloudName { get; set; }

        [DataMember(Order = 2)]
        public int EncryptedVmCountOnPrimaryVmm { get; set; }

        [DataMember(Order = 2)]
        public int EncryptedVmCountOnSecondaryVmm { get; set; }

        [DataMember(Order = 2)]
        public List<string> ReplicationProviderIds { get; set; }

        [DataMember(Order = 3)]
        public string SubscriptionId { get; set; }
    }
}
