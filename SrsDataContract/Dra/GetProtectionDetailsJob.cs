/*
 * Defines the request and result shapes of a job that reports protection details per replication
 * group. The input names each group by cloud, protection unit and replication provider, with its
 * virtual machines and a string map of replication units. The output returns, per group,
 * virtual-machine configuration details keyed by string, along with replication details and
 * provider errors as string maps.
 */
using System.Collections.Generic;
using SrsDataContract;

namespace SrsDataContract.Dra
{
    /// <summary>
    /// No property in these types is initialized, so every list and dictionary stays null until a
    /// caller assigns it.
    /// </summary>
    public class GetProtectionDetailsJobInput : BaseSrsDataContract
    {
        public List<ReplicationGroupDetails> ReplicationGroups { get; set; }
    }

    public class GetProtectionDetailsJobOutput : BaseSrsDataContract
    {
        public List<ReplicationGroupProtectionDetails> ReplicationGroupProtectionDetails { get; set; }
    }


    public class ReplicationGroupDetails : BaseSrsDataContract
    {
        public string Cloud { get; set; }
        public string ProtectionUnit { get; set; }
        public string ReplicationProvider { get; set; }
        public List<string> VirtualMachines { get; set; }

        public Dictionary<string, string> ReplicationUnits { get; set; }
    }

    public class ReplicationGroupProtectionDetails : BaseSrsDataContract
    {
        public string Cloud { get; set; }
        public string ProtectionUnit { get; set; }
        public string ReplicationProviderId { get; set; }
        public Dictionary<string, VirtualMachineConfigurationDetails> ConfigurationDetails { get; set; }
        public Dictionary<string, string> ReplicationDetails { get; set; }
        public Dictionary<string, string> ReplicationProviderErrors { get; set; }
    }

    public class VirtualMachineConfigurationDetails : BaseSrsDataContract
    {
        public string Cloud { get; set; }
        public string ProtectionUnit { get; set; }
        public List<VMNicDetails> Nics { get; set; }
    }
}
