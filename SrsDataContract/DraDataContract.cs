namespace SrsDataContract
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using SrsDataContract.Dra;

    #region HvR Job Data Classes

    [DataContract (Name = "PostEnableHvrConfigurationDraJobInput")]
    public class ReplicaConfigurationJobInput : BaseSrsDataContract
    {
        public ReplicaConfigurationJobInput ()
        {
        }

        [DataMember]
        public string RecoveryCloudId { get; set; }
        [DataMember]
        public string RecoveryProtectionUnitId { get; set; }
        [DataMember]
        public VmPropertiesContract VmPropertiesContract { get; set; }
        [DataMember]
        public UpdateVMNicsDraJobInput UpdateVmNicInput { get; set; }

         // For M4 backward compatibility.
        [DataMember]
        [Obsolete ("For M4 backward compatibility.")]
        public System.Collections.Generic.Dictionary<string, string> ReplicationUnits;

        [DataMember (Order = 2)]
        public string ReplicationProviderId { get; set; }

        [DataMember (Order = 2)]
        public PlacementProperties PlacementProperties { get; set; }
    }

    //
    // Data contract used to failover a vm on security via SecHV
    //
    public class FailoverOnSecondaryDraJobInput : BaseSrsDataContract
    {
        public FailoverOnSecondaryDraJobInput ()
        {
        }

        public SrsVMReplicationSettingData SrsVMReplicationSettingData { get; set; }
        public VmPropertiesContract VmPropertiesContract { get; set; }
    }

    //
    // Data contract used to failover a vm on security via SecHV
    //
    public class FailoverOnSecondaryDraJobOutput : BaseSrsDataContract
    {
        public FailoverOnSecondaryDraJobOutput ()
        {
        }

        public string HostId { get; set; }
        public string RecoveryVmId { get; set; }
    }

    public class PrimaryHostnameDraJobOutput : BaseSrsDataContract
    {
        public PrimaryHostnameDraJobOutput ()
        {
        }

        public string HostName { get; set; }
    }

    //
    // Data contract to track the success/failure of the job.
    //
    public class TestVmIdDraJobOutput : BaseSrsDataContract
    {
        public TestVmIdDraJobOutput ()
        {
        }

        public string TestVmId { get; set; }

        // As of now this nic details is only storageNameInfoId string
        public List<string> NicDetails { get; set; }
    }

    public class DrProtectionStateAndError : BaseSrsDataContract
    {
        public DrProtectionStateAndError ()
        {
        }

        public SrsVMDRState SrsVMDRState { get; set; }

        public DraJobErrors DraJobErrors { get; set; }

        public bool IsDRProtectionRequired { get; set; }
    }

    public class DrProtectionStateAndErrorJobInput : BaseSrsDataContract
    {
        public DrProtectionStateAndErrorJobInput ()
        {
        }

        public VmPropertiesContract VmPropertiesContract { get; set; }

        public DrProtectionStateAndError DrProtectionStateAndError { get; set; }

        public bool CanRefreshVmSettings { get; set; }

        [DataMember (Order = 2)]
        public string PeerHostOSVersion { get; set; }
    }

    //
    // Data contract to DisableHvr of VM on replication provider
    //
    public class DisableHvrDraJobInput : BaseSrsDataContract
    {
        public DisableHvrDraJobInput ()
        {
        }

        public SrsVMReplicationSettingData SrsVMReplicationSettingData { get; set; }
        public VmPropertiesContract VmPropertiesContract { get; set; }
    }

    /// <summary>
    /// Data contract to modify pairing settings of a VM on replication provider
    /// </summary>
    public class ModifyPairingSettingOnVMDraJobInput : BaseSrsDataContract
    {
        public ModifyPairingSettingOnVMDraJobInput ()
        {
        }

        /// <summary>
        /// PL VM id 
        /// </summary>
        public string VmId { get; set; }

        /// <summary>
        /// Hyper-V Vm Id
        /// </summary>
        public string HypervVmId { get; set; }

        public ushort AppConsistencyFrequency { get; set; }

        public ushort RecoveryHistroy { get; set; }
    }

    /// <summary>
    /// Data contract to modify pairing settings of a cloud on replication provider
    /// </summary>
    public class ModifyCloudPairingSettingsDraJobInput : BaseSrsDataContract
    {
        public ModifyCloudPairingSettingsDraJobInput ()
        {
        }

        /// <summary>
        /// Cloud Id for which we are changing the settings
        /// </summary>
        public string CloudId { get; set; }

        /// <summary>
        /// IsIROnline flag enables online IR if true, else offline IR can be triggered if path
        /// provided by customer is correct
        /// </summary>
        public bool IsOnlineIR { get; set; }

        /// <summary>
        /// Path given by customer for offline IR
        /// </summary>
        public string OfflineIRPath { get; set; }
    }

    //
    // Data contract for UpdateVMNicDRA call.
    //
    [DataContract]
    public class UpdateVMNicsDraJobInput : BaseSrsDataContract
    {
        public UpdateVMNicsDraJobInput ()
        {
            this.NicsToUpdate = new List<DraJobVMNicDetails> ();
        }

        public UpdateVMNicsDraJobInput (string primaryVmmId, string recoveryVmmId)
        {
            PrimaryVmmId = primaryVmmId;
            RecoveryVmmId = recoveryVmmId;
            this.NicsToUpdate = new List<DraJobVMNicDetails> ();
        }

        [DataMember]
        public string PrimaryVmmId { get; set; }

        [DataMember]
        public string RecoveryVmmId { get; set; }

        [DataMember]
        public List<DraJobVMNicDetails> NicsToUpdate { get; set; }

        [DataMember (Order = 2)]
        public bool IsHardwareActionRequired { get; set; }
    }

    //
    // Data contract to talk to DRA for getting static IP-Address per VM.
    //
    public class DraJobGetPrimaryStaticIPAddress : BaseSrsDataContract
    {
        public DraJobGetPrimaryStaticIPAddress ()
        {
        }

        public DraJobGetPrimaryStaticIPAddress (string vmId)
        {
            VmId = vmId;
        }

        public string VmId { get; set; }
        public string staticNicId { get; set; }
        public string IpAddress { get; set; }
    }

    public class GetPrimaryStaticIpAddressDraJobInput : BaseSrsDataContract
    {
        public GetPrimaryStaticIpAddressDraJobInput ()
        {
            PrimaryStaticNicIpAddressJobs = new List<DraJobGetPrimaryStaticIPAddress> ();
        }

        public GetPrimaryStaticIpAddressDraJobInput (string primaryVmmId, string recoveryVmmId)
            : this ()
        {
            PrimaryVmmId = primaryVmmId;
            RecoveryVmmId = recoveryVmmId;
        }

        public List<DraJobGetPrimaryStaticIPAddress> PrimaryStaticNicIpAddressJobs { get; set; }
        public string PrimaryVmmId { get; set; }
        public string RecoveryVmmId { get; set; }
    }

    /// <summary>
    /// Data contract to talk to DRA for enable hvr operation.
    /// </summary>
    [DataContract (Name = "PostEnableHvrConfigurationOutput")]
    public class ReplicaConfigurationJobOutput : BaseSrsDataContract
    {
        public ReplicaConfigurationJobOutput ()
        {
        }

        /// <summary>
        /// Was for M2 DRA compatibility. Kept as affect serialization order.
        /// </summary>
        [DataMember (Order = 1)]
        [Obsolete ("Was for M2 DRA compatibility. Kept as affect serialization order.")]
        public VmDetails RecoveryVmDetails { get; set; }

        [DataMember (Order = 2)]
        public UpdateVMNicsDraJobOutput RecoveryVmNicDetails { get; set; }

        /// <summary>
        /// In case of Staging storage account creation, we need to store test vm id,
        /// so that, if user disable hvr and quickly resume the operation again, we should
        /// be able to use the same test vm id.
        /// </summary>
        [DataMember (Order = 2)]
        public string RecoveryVmId { get; set; }

        [DataMember (Order = 2)]
        public string RecoveryVmName { get; set; }

        [DataMember (Order = 3)]
        public string HostId { get; set; }
    }

    //
    // Data contract for UpdateVMNicDetailsDRA call.
    //
    [DataContract]
    public class UpdateVMNicsDraJobOutput : BaseSrsDataContract
    {
        public UpdateVMNicsDraJobOutput ()
        {
            this.NicsUpdated = new List<DraJobVMNicDetails> ();
        }

        //
        // List of NICs updated for the VM.
        //
        [DataMember]
        public List<DraJobVMNicDetails> NicsUpdated { get; set; }
    }

    //
    // Data contract which contains VM vNic details
    //
    public class DraJobVMNicDetails : BaseSrsDataContract
    {
        public string VmId { get; set; }
        public string ReplicaVmId { get; set; }
        public string PrimaryNicId { get; set; }
        public string PrimaryVMNetworkId { get; set; }
        public string PrimaryVmSubnetId { get; set; }
        public string PrimaryVmSubnetName { get; set; }
        public EthernetAddressType IP4AddressType { get; set; }
        public EthernetAddressType IP6AddressType { get; set; }
        public NICType NICType { get; set; }
        public bool IsMACAddressSpoofingEnabled { get; set; }
        public bool IsVMNetworkOptimizationEnabled { get; set; }
        public bool IsVLanEnabled { get; set; }
        public ushort VLanId { get; set; }
        public string ReplicaNicId { get; set; }
        public string RecoveryVMNetworkId { get; set; }
        public string RecoveryVmSubnetId { get; set; }
        public string RecoveryVmSubnetName { get; set; }
        public VMNicUpdateAction Action { get; set; }
        public VMNicUpdateStatus Status { get; set; }
        public VMNicIPStatus IPAllocStatus { get; set; }
        [DataMember (Order = 2)]
        public string StaticIPAddress { get; set; }

        public override string ToString ()
        {
            StringBuilder message = new StringBuilder ();
            message.AppendLine ("VmId                 : " + VmId);
            message.AppendLine ("ReplicaVmId          : " + this.ReplicaVmId);
            message.AppendLine ("PrimaryNicId         : " + PrimaryNicId);
            message.AppendLine ("PrimaryVMNetworkId   : " + PrimaryVMNetworkId);
            message.AppendLine ("PrimaryVmSubnetId    : " + PrimaryVmSubnetId);
            message.AppendLine ("PrimaryVmSubnetName  : " + PrimaryVmSubnetName);
            message.AppendLine ("IP4AddressType       : " + IP4AddressType.ToString ());
            message.AppendLine ("NICType              : " + this.NICType.ToString ());
            message.AppendLine ("ReplicaNicId         : " + ReplicaNicId);
            message.AppendLine ("RecoveryVMNetworkId  : " + RecoveryVMNetworkId);
            message.AppendLine ("RecoveryVmSubnetId   : " + RecoveryVmSubnetId);
            message.AppendLine ("RecoveryVmSubnetName : " + RecoveryVmSubnetName);
            message.AppendLine ("Action               : " + Action.ToString ());
            message.AppendLine ("Status               : " + Status.ToString ());
            message.AppendLine ("IPAllocStatus        : " + IPAllocStatus.ToString ());
            message.AppendLine ("StaticIPAddress      : " + StaticIPAddress);
            return message.ToString ();
        }
    }

    /// <summary>
    /// Output of the VMM resync task job
    /// </summary>
    [DataContract]
    public class VmmResyncTaskJobOutput : BaseSrsDataContract
    {
        public VmmResyncTaskJobOutput ()
        {
            this.SiteDetails = new SiteDetails ();
            this.KekDetails = new VmmKekDetails ();
            this.RolloverKekDetails = new VmmKekDetails ();
        }

        /// <summary>
        /// Property SiteDetails
        /// </summary>
        [DataMember]
        public SiteDetails SiteDetails { get; set; }

        /// <summary>
        /// Property KekDetails
        /// </summary>
        [DataMember]
        public VmmKekDetails KekDetails { get; set; }

        /// <summary>
        /// Property RolloverKekDetails
        /// </summary>
        [DataMember]
        public VmmKekDetails RolloverKekDetails { get; set; }
    }

    [DataContract]
    public class RemoveOldKekCertFromHostAndClusterJobInput : BaseSrsDataContract
    {
        public RemoveOldKekCertFromHostAndClusterJobInput ()
        {
            this.CloudIds = new List<string> ();
        }

        /// <summary>
        /// we need to remove old KEK certificate from the host and cluster level certificate stores.
        /// </summary>
        [DataMember]
        public List<string> CloudIds { get; set; }

        /// <summary>
        /// certificate needs to be deleted from the tenant certificate stores
        /// </summary>
        [DataMember]
        public string OldKekThumbprint { get; set; }
    }

    /// <summary>
    /// Details of a virtual machine checked before the rollover KEK process.
    /// </summary>
    [DataContract]
    public class RolloverKekPreflightCheckVmDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Virtual machine ID for the given VM
        /// </summary>
        [DataMember]
        public string VmId { get; set; }

        /// <summary>
        /// Name of the virtual machine with the given VM ID
        /// </summary>
        [DataMember]
        public string VmName { get; set; }

        /// <summary>
        /// Virtual machine state with which it is being replicated
        /// </summary>
        [DataMember]
        public ReplicationState ReplicationState { get; set; }

        /// <summary>
        /// To String of VM Details
        /// </summary>
        public override string ToString ()
        {
            StringBuilder message = new StringBuilder ();
            message.AppendLine ("VM Id: " + VmId);
            message.AppendLine ("VM name: " + VmName);
            message.AppendLine ("VM Replication state: " + ReplicationState.ToString ());
            return message.ToString ();
        }
    }

    #region Test Network

    /// <summary>
    /// Data contract for Test network creation job 
    /// </summary>
    public class TestNetworkCreationDraJobInput : BaseSrsDataContract
    {
        public TestNetworkCreationDraJobInput ()
        {
        }

        public Guid LogicalNetworkId { get; set; }

        public List<Guid> ReplicaVMNetworkIds { get; set; }
    }

    /// <summary>
    /// Data contract for Test network creation job output
    /// </summary>
    public class TestNetworkCreationDraJobOutput : BaseSrsDataContract
    {
        public TestNetworkCreationDraJobOutput ()
        {
        }

        public Dictionary<Guid, Guid> testNetworkForReplicaNetwork { get; set; }

        public Dictionary<string, Guid> testNetworkNameToReplicaNetwork { get; set; }
    }

    /// <summary>
    /// data contract for test network cleanup job
    /// </summary>
    public class TestNetworkCleanupDraJobInput : BaseSrsDataContract
    {
        public TestNetworkCleanupDraJobInput ()
        {
        }

        public List<Guid> TestVMNetworkIds { get; set; }
    }

    /// <summary>
    /// Data contract for Test network cleanup job output
    /// </summary>
    public class TestNetworkCleanupDraJobOutput : BaseSrsDataContract
    {
        public TestNetworkCleanupDraJobOutput ()
        {
        }

        public Dictionary<Guid, bool> testNetworkCleanupDetails { get; set; }
    }

    #endregion

    #region HvrJobDataContracts

    /// <summary>
    /// Data contract used for test and planned failover currently and used to validate 
    /// whether the VM is ready for failover or not. In case of failure, the error message will be pushed to recovery portal.
    /// </summary>
    public class ReplicationStateChangeJobInput : BaseSrsDataContract
    {
        public ReplicationStateChangeJobInput ()
        {
        }

        public VmPropertiesContract VmPropertiesContract { get; set; }

        public RequestedReplicationState RequestedReplicationState { get; set; }
    }

    /// <summary>
    /// Data contract used for prepare for reverse replication job input
    /// </summary>
    public class PrepareForReverseReplicationJobInput : BaseSrsDataContract
    {
        public PrepareForReverseReplicationJobInput ()
        {
        }

        public bool IsPlannedFailoverState { get; set; }

        public string ReverseReplicationSource { get; set; }
    }

    /// <summary>
    /// Data contract used for failover of VM on test and planned failover of device.
    /// </summary>
    public class PrevalidateVmFailoverPropertiesJobOutput : BaseSrsDataContract
    {
        public PrevalidateVmFailoverPropertiesJobOutput ()
        {
        }

        public string VmId { get; set; }

        public string VmName { get; set; }

        public ReplicationState ReplicationState { get; set; }

        public VmComputerSystemState VmComputerSystemState { get; set; }
    }

    /// <summary>
    /// Data contract used for storing vmprotectionunit id for vm
    /// </summary>
    public class UpdateVmProtectionUnitJobInput : BaseSrsDataContract
    {
        public UpdateVmProtectionUnitJobInput ()
        {
        }

        public string VmId { get; set; }

        public string ProtectionUnitId { get; set; }
    }

    public class UpdateProtectionUnitIdOfHostAndVms : BaseSrsDataContract
    {
        public UpdateProtectionUnitIdOfHostAndVms ()
        {
        }

        public Dictionary<string, string> OldAndNewProtectionUnitIds { get; set; }

        public string HostId { get; set; }

        public List<string> ProtectedVmIds { get; set; }
    }

    /// <summary>
    /// Job input to get HVR state of a VM.
    /// </summary>
    public class GetReplicationStateJobInput : BaseSrsDataContract
    {
        public GetReplicationStateJobInput ()
        {
        }

        [DataMember]
        public string VmId { get; set; }

        /// <summary>
        /// Field to keep the target CSP ID in the case of cloud migration. Can be null.
        /// </summary>
        [DataMember]
        public string CloudID { get; set; }
    }

    /// <summary>
    /// Data contract used for getting hvr state of VM.
    /// </summary>
    public class GetHVRStateJobOutput : BaseSrsDataContract
    {
        public GetHVRStateJobOutput ()
        {
        }

        public string VmId { get; set; }

        public string VmName { get; set; }

        public VmComputerSystemState VmComputerSystemState { get; set; }

        public ReplicationState ReplicationState { get; set; }

        public ReplicationMode ReplicationMode { get; set; }

        public ReplicationHealth ReplicationHealth { get; set; }
    }

    public class GetHVRAzureStateJobOutput: GetHVRStateJobOutput
    {
        public GetHVRAzureStateJobOutput()
        {
        }
    }

    /// <summary>
    /// Job input for Removal of VM entry from EE.
    /// </summary>
    public class RemoveVmDraJobInput : BaseSrsDataContract
    {
        public RemoveVmDraJobInput ()
        {
        }

        /// <summary>
        /// VM/ProtectedEntity identifier.
        /// </summary>
        public string Id { get; set; }

        public string ReplicationGroupId { get; set; }
        public string ProtectionUnitId { get; set; }
    }

    #endregion // Hvr Job Data Contract


    #region Fabric protection job contract

    #region Update Fabric Replication Group

    /// <summary>
    /// Job input used to update the state (state of protection) of Fabric Replication Group.
    /// </summary>
    public class UpdateFabricReplicationGroupStateJobInput : BaseSrsDataContract
    {
        public UpdateFabricReplicationGroupStateJobInput ()
        {
        }

        /// <summary>
        /// FabricReplicationGroup (DRA generated identifier) to be updated.
        /// </summary>
        public string FabricReplicationGroupId { get; set; }

        /// <summary>
        /// If the FabricReplicationGroup is protected or not.
        /// </summary>
        public bool IsProtected { get; set; }
    }

    #endregion // Update Fabric Replication Group

    /// <summary>
    /// HVR test VM configuration job data.
    /// </summary>
    [DataContract]
    public class ConfigureTestVmJobInput : BaseSrsDataContract
    {
        [DataMember]
        public UpdateVMNicsDraJobInput UpdateNicsInput { get; set; }

        [DataMember]
        public string RecoveryCloudId { get; set; }

        [DataMember]
        public string ProtectionUnitId { get; set; }

        [DataMember]
        public string TestVmId { get; set; }

        [DataMember]
        [Obsolete ("For M7 DRA backward compatibility. This value is now derived directly from the test VM.")]
        public bool IsHighlyAvailable { get; set; }
    }

    [DataContract]
    public class FabricAdapterActionJobInput : BaseSrsDataContract
    {
        [DataMember]
        public string Action { get; set; }

        [DataMember]
        public string InputBlob { get; set; }
    }

    [DataContract]
    public class FabricAdapterActionJobOutput : BaseSrsDataContract
    {
        [DataMember]
        public string Action { get; set; }

        [DataMember]
        public string OutputBlob { get; set; }
    }

    #endregion

    public class GetPrimaryVirtualMachinePropertiesJobInput : BaseSrsDataContract
    {
        public GetPrimaryVirtualMachinePropertiesJobInput () {}

        public string VmId { get; set; }
    }

    public class GetPrimaryVirtualMachinePropertiesJobOutput : BaseSrsDataContract
    {
        public GetPrimaryVirtualMachinePropertiesJobOutput () {}

        public HvrProtectionRequirementsOutput TenantStampDetails { get; set; }
    }

    public class UpdateReplicaVirtualMachinePropertiesJobInput : BaseSrsDataContract
    {
        public UpdateReplicaVirtualMachinePropertiesJobInput () {}

        public string VmId { get; set; }
        public HvrProtectionRequirementsOutput TenantStampDetails { get; set; }
    }

    [DataContract]
    public class RolloverKekPreChecksJobInput : BaseSrsDataContract
    {
        /// <summary>
        /// This will have the KEK certificate thumbprint used during the rollover KEK process.
        /// </summary>
        [DataMember]
        public string KekCertThumbprint { get; set; }

        /// <summary>
        /// This will have the  KEK certificate Expiry Date used for RolloverKek process.
        /// </summary>
        [DataMember]
        public DateTime? KekCertExpiry { get; set; }
    }

    /// <summary>
    /// Properties of a virtual machine whose KEK certificate is rolled over.
    /// </summary>
    [DataContract]
    public class RolloverKekSmbVmProperties : BaseSrsDataContract
    {
        /// <summary>
        /// Virtual machine ID for the given VM
        /// </summary>
        [DataMember]
        public string VmId { get; set; }

        /// <summary>
        /// Name of the virtual machine with the given VM ID
        /// </summary>
        [DataMember]
        public string VmName { get; set; }

        /// <summary>
        /// DRA ID of the virtual machine with the given VM ID
        /// </summary>
        [DataMember]
        public string DraId { get; set; }

        /// <summary>
        /// Cloud ID of the virtual machine with the given VM ID
        /// </summary>
        [DataMember]
        public string CloudId { get; set; }

        /// <summary>
        /// Replication Unit ID of the virtual machine with the given VM ID
        /// </summary>
        [DataMember]
        public string ProtectionUnitId { get; set; }

        /// <summary>
        /// Kek thumbprint property which is going to rollover
        /// </summary>
        [DataMember]
        public string RolloverKekCertThumbprint { get; set; }

        /// <summary>
        /// Virtual machine state with which it is being replicated
        /// </summary>
        [DataMember]
        public ReplicationState ReplicationState { get; set; }

        /// <summary>
        /// To String of VM Details
        /// </summary>
        public override string ToString ()
        {
            StringBuilder message = new StringBuilder ();
            message.AppendLine ("VM Id: " + VmId);
            message.AppendLine ("VM Name: " + VmName);
            message.AppendLine ("VM DraId: " + DraId);
            message.AppendLine ("VM CloudID: " + CloudId);
            message.AppendLine ("VM PUId :" + ProtectionUnitId);
            message.AppendLine ("VM Replication state: " + ReplicationState.ToString ());
            return message.ToString ();
        }
    }

    /// <summary>
    /// Virtual machine data for the rollover KEK job.
    /// </summary>
    [DataContract]
    public class RolloverKekSmbJobVmData : BaseSrsDataContract
    {
        /// <summary>
        /// List of protected virtual machines
        /// </summary>
        [DataMember]
        public List<RolloverKekSmbVmProperties> VirtualMachines { get; set; }
    }

    /// <summary>
    /// Job input for host cleanup after the rollover KEK process.
    /// </summary>
    [DataContract]
    public class RolloverKekSmbHostCleanupJobInput : BaseSrsDataContract
    {
        /// <summary>
        /// Thumbprint of the old KEK certificate to clean up.
        /// </summary>
        [DataMember]
        public string OldKekThumprint { get; set; }
    }

    /// <summary>
    /// Hosts which failed to cleanup certificates during the rollover KEK process.
    /// </summary>
    [DataContract]
    public class RolloverKekFailedCleanupHostList : BaseSrsDataContract
    {
        /// <summary>
        /// List of Host which failed to cleanup certificates.
        /// </summary>
        [DataMember]
        public List<RolloverKekHostInfo> HostData { get; set; }
    }

    /// <summary>
    /// Host information used in the rollover KEK process.
    /// </summary>
    [DataContract]
    public class RolloverKekHostInfo : BaseSrsDataContract
    {
        /// <summary>
        /// Host Name
        /// </summary>
        [DataMember]
        public string HostName { get; set; }

        /// <summary>
        /// Host ID
        /// </summary>
        [DataMember]
        public string HostId { get; set; }
    }

    [DataContract]
    public class RefreshProtectedEntitiesFabricConfigurationJobOutput
    {
        /// <summary>
        /// This flag indicates if we need to launch a new sub-job going forward for this periodic job to check if there are
        /// any further VMs/Hosts pending for which cert related additional workflows have to be executed
        /// </summary>
        [DataMember]
        public bool NewPeriodicJobRequired { get; set; }
    }

    [DataContract]
    public class VmmRegistrationInformation : BaseSrsDataContract
    {
        /// <summary>
        /// Property VmmId
        /// </summary>
        [DataMember]
        public string VmmId { get; set; }

        /// <summary>
        /// Property FriendlyName
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets Vmm Kek information of VMM.
        /// </summary>
        [DataMember]
        public VmmKekDetails VmmKekDetails { get; set; }

        /// <summary>
        /// To String of VmMRegistrationInfo
        /// </summary>
        public override string ToString ()
        {
            StringBuilder message = new StringBuilder ();
            message.AppendLine ("VmmId: " + VmmId);
            message.AppendLine ("FriendlyName: " + FriendlyName);
            var kekDetails = string.Empty;
            if (this.VmmKekDetails != null)
            {
                kekDetails = this.VmmKekDetails.ToString ();
            }

            message.AppendLine ("VmmKekDetails: " + kekDetails);
            return message.ToString ();
        }
    }

    [DataContract]
    public class VmmUpgradeLayout : BaseSrsDataContract
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VmmUpgradeLayout ()
        {
            this.ProtectionUnitsList = new List<ProtectionUnitLayout>();
            this.ProtectedEntitiesList = new List<ProtectedEntityLayout>();
            this.CloudToHostList = new List<CloudToHostLayout>();
        }

        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public List<ProtectionUnitLayout> ProtectionUnitsList { get; set; }

        [DataMember]
        public List<ProtectedEntityLayout> ProtectedEntitiesList { get; set; }

        [DataMember]
        public List<CloudToHostLayout> CloudToHostList { get; set; }
    }

    public static class VMNetworkTypeEnumExtension
    {
        public static string Description (this VMNetworkType value)
        {
            var attributes = value.GetType ().GetField (value.ToString ()).GetCustomAttributes (typeof (DescriptionAttribute), false);
            if (attributes.Length > 0)
            {
                return ((DescriptionAttribute)attributes[0]).Description;
            }
            else
            {
                return value.ToString ();
            }
        }
    }

    #endregion

    #region VM Network

    /// <summary>
    /// Represents Vm subnet details
    /// </summary>
    [DataContract]
    public class VmSubnetDetails : BaseSrsDataContract
    {
        /// <summary>
        /// constructor
        /// </summary>
        public VmSubnetDetails ()
        {
            this.AddressList = new List<String> ();
        }

        /// <summary>
        /// Gets or sets subnet Id
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets subnet name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets subnet address
        /// </summary>
        [DataMember]
        public List<string> AddressList { get; set; }
    }

    /// <summary>
    /// Data contract represents VM network details
    /// </summary>
    [DataContract]
    public class VMNetworkDetails : BaseSrsDataContract, IFabricElement
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VMNetworkDetails ()
        {
            this.Initialize (); // called to workaround DataContract deserialization
        }

        /// <summary>
        /// Workaround for DataContract deserialization
        /// </summary>
        /// <param name="c"></param>
        [OnDeserializing]
        private void OnDeserializing (StreamingContext c)
        {
            this.Initialize ();
        }

        private void Initialize()
        {
            this.FabricElementType = FabricEventObjectType.VmNetwork.ToString();
        }

        /// <summary>
        /// Returns details of VM network including pairing details
        /// </summary>
        public override string ToString ()
        {
            StringBuilder message = new StringBuilder ();
            message.AppendLine ("VmmId: " + VmmId);
            message.AppendLine ("DraId: " + this.DraId);
            message.AppendLine ("LogicalNetworkId: " + LogicalNetworkId);
            message.AppendLine ("LogicalNetworkName: " + LogicalNetworkName);
            message.AppendLine ("VMNetworkId: " + VMNetworkId);
            message.AppendLine ("VMNetworkName: " + VMNetworkName);
            message.AppendLine ("VMNetworkType: " + VMNetworkType.Description ());
            message.AppendLine ("SubscriptionId: " + this.SubscriptionId);
            message.AppendLine ("VmSubnetList: ");
            if (this.VmSubnetList != null)
            {
                foreach (VmSubnetDetails subnet in this.VmSubnetList)
                {
                    message.AppendLine (String.Format ("\t{0} : {1}", subnet.Name, String.Join (", ", subnet.AddressList.ToArray ())));
                }
            }
            message.AppendLine ("Description: " + Description);
            message.AppendLine ("IsPaired: " + IsPaired.ToString ());
            if (IsPaired)
            {
                message.AppendLine ("Paired VM networks -");
                foreach (VMNetworkPairingDetails p in PairingDetailsList)
                {
                    message.AppendLine ("RecoveryVmmId: " + p.RecoveryVmmId);
                    message.AppendLine ("RecoveryVMNetworkId: " + p.RecoveryVMNetworkId);
                    message.AppendLine ("RecoveryVMNetworkName: " + p.RecoveryVMNetworkName);
                    message.AppendLine ("PairingStatus: " + p.PairingStatus);
                    message.AppendLine ("ArmResourceName      : " + p.ArmResourceName);
                }
            }

            return message.ToString ();
        }

        #region data members

        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string LogicalNetworkId { get; set; }

        [DataMember]
        public string LogicalNetworkName { get; set; }

        [DataMember]
        public string VMNetworkId { get; set; }

        [DataMember]
        public string VMNetworkName { get; set; }

        [DataMember]
        public VMNetworkType VMNetworkType { get; set; }

        [DataMember]
        public List<VmSubnetDetails> VmSubnetList { get; set; }

        [DataMember]
        public bool IsPaired
        {
            get
            {
                return (this.PairingDetailsList != null) && (this.PairingDetailsList.Count > 0);
            }
            set { }
        }

        [DataMember]
        public List<VMNetworkPairingDetails> PairingDetailsList { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember (Order = 2)]
        public string DraId { get; set; }

        [DataMember (Order = 3)]
        public string SubscriptionId { get; set; }

        [IgnoreDataMember]
        public string FabricElementType { get; private set; }
        #endregion

    }

    /// <summary>
    /// Data contract to specifies VM network  pairing details
    /// </summary>
    [DataContract]
    [KnownType (typeof (AzureNetworkPairingDetails))]
    public class VMNetworkPairingDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VMNetworkPairingDetails ()
        {
        }

        [DataMember]
        public string RecoveryVmmId { get; set; }

        [DataMember]
        public string RecoveryVMNetworkId { get; set; }

        [DataMember]
        public string RecoveryVMNetworkName { get; set; }

        [DataMember]
        public string PairingStatus { get; set; }

        [DataMember (Order = 2)]
        public string ArmResourceName { get; set; }
    }

    /// <summary>
    /// Data contract contains paired network details
    /// </summary>
    [DataContract]
    public class AzureNetworkPairingDetails : VMNetworkPairingDetails
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AzureNetworkPairingDetails ()
        {
        }

        [DataMember]
        public string SubscriptionId { get; set; }
    }

    #endregion
}
