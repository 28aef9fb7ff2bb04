using System.Collections.Generic;
using System.Runtime.Serialization;
using SrsDataContract.Dra;

namespace SrsDataContract
{
    /// <summary>
    /// Defines the Job input for HyperVReplicaPrepareCloudPrimary for DRA
    /// </summary>
    public class HyperVReplicaPrepareCloudPrimaryInput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets cloud ID
        /// </summary>
        public string CloudId { get; set; }

        /// <summary>
        /// Gets or sets protection unit Id
        /// </summary>
        public string ProtectionUnitId { get; set; }

        /// <summary>
        /// Gets or sets ReplicationProvider ID
        /// </summary>
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Gets or sets HTTP port
        /// </summary>
        public ushort HttpPort { get; set; }

        /// <summary>
        /// Gets or sets HTTPS port
        /// </summary>
        public ushort HttpsPort { get; set; }

        /// <summary>
        /// Gets or sets offline IR path
        /// </summary>
        public string OfflineIrPath { get; set; }

        /// <summary>
        /// Gets or sets replication interval
        /// </summary>
        public ushort ReplicationInterval { get; set; }
    }

    /// <summary>
    /// Defines the Job output for HyperVReplicaPrepareCloudPrimary
    /// </summary>
    public class HyperVReplicaPrepareCloudPrimaryOutput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets a value indicating whether cloud validation is success or not
        /// </summary>
        public bool ValidateCloudOutput { get; set; }

        /// <summary>
        /// Gets or sets host layout list
        /// </summary>
        public List<HostLayoutInformation> HostLayoutList { get; set; }

        /// <summary>
        /// Gets or sets cluster layout list
        /// </summary>
        public List<ClusterLayoutInformation> ClusterLayoutList { get; set; }

        /// <summary>
        /// Gets or sets site certificate
        /// </summary>
        public string SiteCertForCloudPairing { get; set; }

        /// <summary>
        /// Gets or sets site certificate thumbprint
        /// </summary>
        public string SiteCertThumbprintForCloudPairing { get; set; }

        /// <summary>
        /// Gets or sets prepare cluster for pairing output list
        /// </summary>
        public List<PrepareClusterForPairingDraJobOutput> PrepareClusterForPairingOutputList { get; set; }

        /// <summary>
        /// Gets or VMs whose environment changed after unplanned failover.
        /// </summary>
        [DataMember(Order = 2)]
        public List<VmEnvironmentChangeDetails> VirtualMachineList { get; set; }
    }

    /// <summary>
    /// Defines the base Job input for HyperVReplicaPrepare<Entity>ForPairing
    /// </summary>
    public abstract class PrepareEntityForPairingDraJobInput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets entity Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets HTTP port
        /// </summary>
        public ushort HttpPort { get; set; }

        /// <summary>
        /// Gets or sets HTTPS port
        /// </summary>
        public ushort HttpsPort { get; set; }
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaPrepareHostForPairing
    /// </summary>
    public class PrepareHostForPairingDraJobInput : PrepareEntityForPairingDraJobInput
    {
        /// <summary>
        /// Gets or sets a value indicating whether parent cluster needs to be prepared or not
        /// </summary>
        [DataMember]
        public bool PrepareParentCluster { get; set; }
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaPrepareClusterForPairing
    /// </summary>
    public class PrepareClusterForPairingDraJobInput : PrepareEntityForPairingDraJobInput
    {
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaPrepareHostGroupForPairing
    /// </summary>
    public class PrepareHostGroupForPairingDraJobInput : PrepareEntityForPairingDraJobInput
    {
        /// <summary>
        /// Initializes a new instance of the PrepareHostGroupForPairingDraJobInput class
        /// </summary>
        public PrepareHostGroupForPairingDraJobInput()
        {
            ClusterIdList = new List<string>();
            HostIdList = new List<string>();
        }

        /// <summary>
        /// Gets or sets list of cluster Ids
        /// </summary>
        public List<string> ClusterIdList;

        /// <summary>
        /// Gets or sets list of host Ids
        /// </summary>
        public List<string> HostIdList;
    }

    /// <summary>
    /// Defines the Job output for HyperVReplicaPrepareClusterForPairing
    /// </summary>
    public class PrepareClusterForPairingDraJobOutput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets ClusterLayout
        /// </summary>
        public ClusterLayoutInformation ClusterLayout { get; set; }
    }

    /// <summary>
    /// Defines the Job output for HyperVReplicaPrepareHostGroupForPairing
    /// </summary>
    public class PrepareHostGroupForPairingDraJobOutput : BaseSrsDataContract
    {
        /// <summary>
        /// Initializes a new instance of the PrepareHostGroupForPairingDraJobOutput class
        /// </summary>
        public PrepareHostGroupForPairingDraJobOutput()
        {
            this.ClusterLayoutList = new List<ClusterLayoutInformation>();
        }

        /// <summary>
        /// Gets or sets a list of cluster layouts
        /// </summary>
        public List<ClusterLayoutInformation> ClusterLayoutList { get; set; }
    }

    /// <summary>
    /// Defines the base Job input for HyperVReplicaPair<Entity>
    /// </summary>
    public abstract class PairEntityDraJobInput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets entity Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets protection unit Id
        /// </summary>
        public string ProtectionUnitId { get; set; }

        /// <summary>
        /// Gets or sets ReplicationProvider ID
        /// </summary>
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Gets or sets site certificate
        /// </summary>
        public string SiteCertFromPairedCloud { get; set; }

        /// <summary>
        /// Gets or sets site certificate thumbprint
        /// </summary>
        public string SiteCertThumbprintFromPairedCloud { get; set; }

        /// <summary>
        /// Gets or sets authorization list
        /// </summary>
        public string AuthList { get; set; }

        /// <summary>
        /// Gets or sets offline IR Path
        /// </summary>
        public string OfflineIrPath { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether remote site certificate needs to be installed or not
        /// </summary>
        [DataMember(Order = 2)]
        public bool InstallRemoteSiteCertificate { get; set; }
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaPairCloud
    /// </summary>
    public class PairCloudDraJobInput : PairEntityDraJobInput
    {
        /// <summary>
        /// Gets or sets remote cloud ID
        /// </summary>
        public string RemoteCloudId { get; set; }

        /// <summary>
        /// Gets or sets remote cloud name
        /// </summary>
        public string RemoteCloudName { get; set; }

        /// <summary>
        /// Gets or sets remote vmm Id
        /// </summary>
        public string RemoteVmmId { get; set; }

        /// <summary>
        /// Gets or sets remote vmm name
        /// </summary>
        public string RemoteVmmName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether cloud is primary or not
        /// </summary>
        public bool IsPrimary { get; set; }
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaPairHost
    /// </summary>
    public class PairHostDraJobInput : PairEntityDraJobInput
    {
        /// <summary>
        /// Gets or sets cloud ID
        /// </summary>
        public string CloudId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DRA should provide permissions for VMs on offline IR path or not
        /// </summary>
        public bool GivePermissionsOnIrPath { get; set; }

        /// <summary>
        /// Gets or sets replica host Fqdn or ip address
        /// </summary>
        [DataMember(Order = 2)]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether parent cluster needs to be paired or not
        /// </summary>
        [DataMember(Order = 3)]
        public bool PrepareParentCluster { get; set; }
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaPairCluster
    /// </summary>
    public class PairClusterDraJobInput : PairEntityDraJobInput
    {
        /// <summary>
        /// Gets or sets cloud ID
        /// </summary>
        public string CloudId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DRA should provide permissions for VMs on offline IR path or not
        /// </summary>
        public bool GivePermissionsOnIrPath { get; set; }
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaPairHostGroup
    /// </summary>
    public class PairHostGroupDraJobInput : PairEntityDraJobInput
    {
        /// <summary>
        /// Initializes a new instance of the PairHostGroupDraJobInput class
        /// </summary>
        public PairHostGroupDraJobInput()
        {
            ClusterIdList = new List<string>();
            HostIdList = new List<string>();
        }

        /// <summary>
        /// Gets or sets a list of cluster Ids
        /// </summary>
        public List<string> ClusterIdList;

        /// <summary>
        /// Gets or sets a list of host Ids
        /// </summary>
        public List<string> HostIdList;

        /// <summary>
        /// Gets or sets cloud ID
        /// </summary>
        public string CloudId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DRA should provide permissions for VMs on offline IR path or not
        /// </summary>
        public bool GivePermissionsOnIrPath { get; set; }
    }

    /// <summary>
    /// Defines base Job input for HyperVReplicaUnpair<Entity>
    /// </summary>
    public abstract class UnpairEntityDraJobInput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets entity Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets protection unit Id
        /// </summary>
        public string ProtectionUnitId { get; set; }

        /// <summary>
        /// Gets or sets ReplicationProvider Id
        /// </summary>
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Gets or sets site certificate thumbprint
        /// </summary>
        public string SiteCertThumbprintFromPairedCloud { get; set; }

        /// <summary>
        /// Gets or sets authorization list
        /// </summary>
        public string AuthList { get; set; }
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaUnpairCloud
    /// </summary>
    public class UnpairCloudDraJobInput : UnpairEntityDraJobInput
    {
        /// <summary>
        /// Gets or sets remote cloud ID
        /// </summary>
        public string RemoteCloudId { get; set; }

        /// <summary>
        /// Gets or sets remote cloud name
        /// </summary>
        public string RemoteCloudName { get; set; }

        /// <summary>
        /// Gets or sets remote vmm Id
        /// </summary>
        public string RemoteVmmId { get; set; }

        /// <summary>
        /// Gets or sets remote vmm name
        /// </summary>
        public string RemoteVmmName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether cloud is primary or not
        /// </summary>
        public bool IsPrimary { get; set; }

        /// <summary>
        /// Gets or sets remote cloud Ids to not clean cert as these are shared by more than 1 pair
        /// </summary>
        [DataMember(Order = 2)]
        public List<string> IgnoreRemovingRemoteSiteCert { get; set; }

        /// <summary>
        /// Gets or sets a dictionary of (entityId, shared auth Ids list) which needs to be revoked
        /// </summary>
        [DataMember(Order = 2)]
        public Dictionary<string, string> AuthListOnSharedEntities { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the current Protection Unit in the cloud is the last Protection Unit to be deleted.
        /// </summary>
        [DataMember(Order = 3)]
        public bool IsLastPuPairInCloud { get; set; }
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaUnpairHost
    /// </summary>
    public class UnpairHostDraJobInput : UnpairEntityDraJobInput
    {
        /// <summary>
        /// Gets or sets cloud ID
        /// </summary>
        public string CloudId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether remote site certificate should be removed or not
        /// </summary>
        [DataMember(Order = 2)]
        public bool RemoveRemoteSiteCert { get; set; }
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaUnpairCluster
    /// </summary>
    public class UnpairClusterDraJobInput : UnpairEntityDraJobInput
    {
        /// <summary>
        /// Gets or sets cloud ID
        /// </summary>
        public string CloudId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether remote site certificate should be removed or not
        /// </summary>
        [DataMember(Order = 2)]
        public bool RemoveRemoteSiteCert { get; set; }
    }

    /// <summary>
    /// Defines the base Job input for HyperVReplicaCleanup<Entity>
    /// </summary>
    public abstract class CleanupEntityDraJobInput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets entity Id
        /// </summary>
        public string Id { get; set; }
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaCleanupCloud
    /// </summary>
    public class CleanupCloudDraJobInput : CleanupEntityDraJobInput
    {
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaCleanupHost
    /// </summary>
    public class CleanupHostDraJobInput : CleanupEntityDraJobInput
    {
    }

    /// <summary>
    /// Defines the Job input for HyperVReplicaCleanupCluster
    /// </summary>
    public class CleanupClusterDraJobInput : CleanupEntityDraJobInput
    {
    }

    /// <summary>
    /// Defines the Host Layout Information Used in Cloud Layout
    /// </summary>
    [DataContract]
    public class HostLayoutInformation : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets Host Id
        /// </summary>
        [DataMember]
        public string HostId { get; set; }

        /// <summary>
        /// Gets or sets Cluster ID
        /// </summary>
        [DataMember]
        public string ClusterId { get; set; }

        /// <summary>
        /// Gets or Sets Host Name
        /// </summary>
        [DataMember]
        public string HostName { get; set; }

        /// <summary>
        /// Gets or Sets Host OS Version Information
        /// </summary>
        [DataMember(Order = 1)]
        public string OSVersion { get; set; }

        /// <summary>
        /// Gets or sets the authentication type between server and agent
        /// </summary>
        [DataMember(Order = 2)]
        public string AuthType { get; set; }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            this.AuthType = AgentAuthenticationType.Acs.ToString();
        }
    }

    /// <summary>
    /// Defines the Cluster Layout Information
    /// </summary>
    public class ClusterLayoutInformation : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets Cluster ID
        /// </summary>
        public string ClusterId { get; set; }

        /// <summary>
        /// Gets or sets Cluster Name
        /// </summary>
        public string ClusterName { get; set; }

        /// <summary>
        /// Gets or sets Broker Cap Name
        /// </summary>
        public string BrokerCapName { get; set; }
    }
}
