/*
 * Recovery settings for one NIC, serialized under the contract name AzureNicRecoverySettings. Most
 * settings come in pairs of a current value and a Previous value: network, subnet, security group,
 * accelerated networking, IP configurations, test failover settings, NIC reuse, name and resource
 * group. Ascending Order values make the serializer write the unordered members first, then the
 * Order 2, 3 and 4 groups.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract(
        Name = "AzureNicRecoverySettings",
        Namespace = "http://schemas.datacontract.org/2004/07/SrsReplicationProviders")]
    public class RecoveryAzureNicSettings
    {
        [DataMember]
        public string NicId { get; set; }

        [DataMember]
        public string NicFabricObjectId { get; set; }

        /// <summary>
        /// Nullable, so null can stand for an unset value apart from false.
        /// </summary>
        [DataMember]
        public bool? IsPrimary { get; set; }

        [DataMember]
        public string RecoveryVMNetworkId { get; set; }

        [DataMember]
        public string PreviousRecoveryVMNetworkId { get; set; }

        [DataMember]
        public string RecoveryVmSubnetId { get; set; }

        [DataMember]
        public string PreviousRecoveryVmSubnetId { get; set; }

        [DataMember]
        public string RecoveryVmSubnetName { get; set; }

        [DataMember]
        public string PreviousRecoveryVmSubnetName { get; set; }

        [DataMember]
        public string RecoveryNetworkSecurityGroupId { get; set; }

        [DataMember]
        public string PreviousRecoveryNetworkSecurityGroupId { get; set; }

        [DataMember]
        public bool? IsAcceleratedNetworkingEnabledOnRecovery { get; set; }

        [DataMember]
        public bool? IsAcceleratedNetworkingEnabledOnPreviousRecovery { get; set; }

        [DataMember]
        public List<RecoveryIPConfig> RecoveryIPConfigs { get; set; }

        [DataMember]
        public List<RecoveryIPConfig> PreviousRecoveryIPConfigs { get; set; }

        [DataMember]
        public string SelectionTypeForFailover { get; set; }

        /// <summary>
        /// Each TestFailoverSettings holds its own network, subnet, security group and IP
        /// configuration list.
        /// </summary>
        [DataMember(Order = 2)]
        public TestFailoverSettings TestFailoverSettings { get; set; }

        [DataMember(Order = 2)]
        public TestFailoverSettings PreviousTestFailoverSettings { get; set; }

        /// <summary>
        /// A plain bool, unlike IsPrimary, so it reads as false when absent from the serialized
        /// data.
        /// </summary>
        [DataMember(Order = 3)]
        public bool ReuseExistingNicIfAvailable { get; set; }

        [DataMember(Order = 3)]
        public bool PreviousReuseExistingNicIfAvailable { get; set; }

        [DataMember(Order = 3)]
        public string RecoveryNicName { get; set; }

        [DataMember(Order = 3)]
        public string PreviousRecoveryNicName { get; set; }

        [DataMember(Order = 3)]
        public string RecoveryNicResourceGroupName { get; set; }

        [DataMember(Order = 3)]
        public string PreviousRecoveryNicResourceGroupName { get; set; }

        /// <summary>
        /// Tags is alone in Order 4, so it is written last.
        /// </summary>
        [DataMember(Order = 4)]
        public Dictionary<string, string> Tags { get; set; }
    }
}
