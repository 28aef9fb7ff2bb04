namespace SrsDataContract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;
    using SrsDataContract.Dra;
    using SrsDataContract.ProtectionState;

    public class VmDetails : BaseSrsDataContract
    {
        public VmDetails()
        {
            this.Name = null;
            this.Id = null;
            this.VmmId = null;
            this.CloudId = null;
            this.HvHostId = null;
            this.HvHostVmId = null;
            this.VmAction = VmAction.NONE;
            this.DrProtectionStatus = null;
            this.IsReplicatingPostFailover = null;
            this.Nics = null;
            this.Actions = null;
            this.ReplicationStatus = null;
            this.FailoverStatus = null;

            this.CurrentScenario = Scenario.None.ToString();
            this.ProviderDetails = null;
            this.ReplicationProviderId = null;
            this.OSDetails = null;
            this.DiskDetails = null;
        }

        public override string ToString()
        {
            StringBuilder myStr = new StringBuilder();
            myStr.AppendLine("Name: " + this.Name);
            myStr.AppendLine("Id: " + this.Id);
            myStr.AppendLine("VmmId: " + this.VmmId);
            myStr.AppendLine("CloudId: " + this.CloudId);

            myStr.AppendLine("ProtectionProfileId: " + this.ProtectionProfileId);
            myStr.AppendLine("HvHostId: " + this.HvHostId);
            myStr.AppendLine("HvHostVmId: " + this.HvHostVmId);
            myStr.AppendLine("DrProtectionStatus: " + this.DrProtectionStatus);
            myStr.AppendLine("IsReplicatingPostFailover: " + ((this.IsReplicatingPostFailover.HasValue) ? this.IsReplicatingPostFailover.ToString() :""));
            myStr.AppendLine("Actions: " + this.Actions);
            myStr.AppendLine("FailoverStatus: " + ((this.FailoverStatus.HasValue) ? this.FailoverStatus.ToString() : ""));
            myStr.AppendLine("LastTestFailoverStatus: " + ((this.LastTestFailoverStatus != null) ? this.LastTestFailoverStatus : ""));
            myStr.AppendLine("LastTestFailoverTime: " + this.LastTestFailoverTime);
            myStr.AppendLine("LastPlannedFailoverStatus: " + ((this.LastPlannedFailoverStatus != null) ? this.LastPlannedFailoverStatus : ""));
            myStr.AppendLine("LastFailoverTime: " + this.LastFailoverTime);
            myStr.AppendLine("LastUnplannedFailoverStatus: " + ((this.LastUnplannedFailoverStatus != null) ? this.LastUnplannedFailoverStatus.ToString() : ""));
            myStr.AppendLine("VmReplicationStatus: " + ((this.ReplicationStatus != null) ? this.ReplicationStatus.ToString() : ""));
            
            if (this.Nics != null)
            {
                foreach (var nic in this.Nics)
                {
                    myStr.AppendLine(String.Format("\tNicId: {0}, VMNetworkId: {1}, VMSubnet: {2}", nic.NicId, nic.VMNetworkId, nic.VmSubnetName));
                }
            }

            return myStr.ToString();
        }

        /// <summary>
        /// Gets or sets the VM display name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the VM id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the VMM id.
        /// </summary>
        public string VmmId { get; set; }

        /// <summary>
        /// Gets or sets the cloud id.
        /// </summary>
        public string CloudId { get; set; }

        /// <summary>
        /// Gets or sets the hypervisor host id.
        /// </summary>
        public string HvHostId { get; set; }

        /// <summary>
        /// Gets or sets the hypervisor host VM id.
        /// </summary>
        public string HvHostVmId { get; set; }

        /// <summary>
        /// Gets or sets the VM action.
        /// </summary>
        [Obsolete("This property is no longer used by DRA to convey enable/disable and was never used by Ux. Can remove.")]
        public VmAction VmAction { get; set; }

        /// <summary>
        /// The actions permissible on this VM. Comma-separated list of actions. 
        /// This string is UPDATED BY DRA WITH EVERY RETURN.
        /// It is PURELY INFORMATIONAL and can contain values like Reverse Replicate, Commit, etc. which are not valid Enable Protection action strings.
        /// </summary>
        public string Actions { get; set; }

        /// <summary>
        /// Gets or sets whether DR protection is on for the VM.
        /// It is PURELY INFORMATIONAL, cannot be used for enable protection semantics and has never been used by Ux to do so.
        /// </summary>
        public string DrProtectionStatus { get; set; }

        /// <summary>
        /// Gets or sets the current protection state of the VM.
        /// It is PURELY INFORMATIONAL, has always been used as-is by Ux.
        /// The semantics to ascertain a vm is NOT in any failover process is:
        ///     DrProtectionStatus == PROTECT and FailoverStatus == Null
        /// IMPORTANT NOTE: Currently this value is a DERIVED STATE. 
        ///     There is no explicit DBM property that tells that the VM is not failed over and is replicating, THERE IS NO SPECIAL NESS ASSOCIATED WITH IT.
        ///     This is deliberate to support PFO, UFO rollbacks etc.
        ///     If this changes, and this field can be null we need a full regression test.
        /// </summary>
        public FailoverState? FailoverStatus { get; set; }

        /// <summary>
        /// After UFO, the RP can decide which nics it wants to bring up if not all NICs are in a disconnected VM net.
        /// ApplyAlternateMacAddressesToTarget: &lt;MAC addresses of enabled NICs&gt;|DNA
        /// this returns true only if there is ATLEAST ONE WORKING ENABLED NIC in a SUBNET with enable reverse replication configured
        /// </summary>
        public bool? IsReplicatingPostFailover { get; set; }

        /// <summary>
        /// Gets or sets the Nics in the VM.
        /// </summary>
        public List<VMNicDetails> Nics { get; set; }

        /// <summary>
        /// Gets or sets the VM replication state.
        /// </summary>
        public VMReplicationStatus ReplicationStatus { get; set; }


        [Obsolete("This property is no longer used by SRS to convey failover related information. Can remove.")]
        public string LastPlannedFailoverStatus { get; set; }

        [Obsolete("This property is no longer used by SRS to convey failover related information. Can remove.")]
        public string LastUnplannedFailoverStatus { get; set; }

        [Obsolete("This property is no longer used by SRS to convey failover related information. Can remove.")]
        public DateTime LastFailoverTime { get; set; }

        [Obsolete("This property is no longer used by SRS to convey failover related information. Can remove.")]
        public DateTime LastTestFailoverTime { get; set; }

        [Obsolete("This property is no longer used by SRS to convey failover related information. Can remove.")]
        public string LastTestFailoverStatus { get; set; }

        /// <summary>
        /// describing consistency state, Inconsistent if the VM is in failover semantics or NR for any reason
        /// </summary>
        [DataMember(Order = 2)]
        public string IsConsistent { get; set; }

        /// <summary>
        /// protection state of the VM - Protected, Prepared Failover, Semi Failed Over, Failed Over etc
        /// </summary>
        [DataMember(Order = 2)]
        public ProtectedEntityState ProtectionState { get; set; }

        /// <summary>
        /// type of failover performed, if no failover operation, then it will be empty
        /// </summary>
        [DataMember(Order = 2)]
        public FailoverType LastFailoverType { get; set; }

        /// <summary>
        /// current scenario which is going on for the VM
        /// </summary>
        [DataMember(Order = 2)]
        // CurrentScenario property should be enum `Scenario`. But for backward compatibility it should not change.
        public string CurrentScenario { get; set; }

        /// <summary>
        /// start time for the current scenario
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? CurrentScenarioStartTime { get; set; }
        
        /// <summary>
        /// workflow Id of the current scenario
        /// </summary>
        [DataMember(Order = 2)]
        public string CurrentScenarioWorkflowId { get; set; }

        /// <summary>
        /// last planned failover performed for the VM
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? LastPfoTime { get; set; }

        /// <summary>
        /// last unplanned failover performed for the VM
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? LastUfoTime { get; set; }

        /// <summary>
        /// last test failover performed for the VM
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? LastTfoTime { get; set; }

        /// <summary>
        /// Provider running for this VM
        /// </summary>
        [DataMember(Order = 3)]
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Provider detail runing for this VM
        /// </summary>
        [DataMember(Order = 3)]
        public string ProviderDetails { get; set; }

        /// <summary>
        /// VM generation
        /// Represents vm
        /// </summary>
        [DataMember(Order = 4)]
        public int Generation { get; set; }

        /// <summary>
        /// Operating system information
        /// </summary>
        [DataMember(Order = 4)]
        public OperatingSystemDetails OSDetails { get; set; }

        /// <summary>
        /// Disk informations
        /// </summary>
        [DataMember(Order = 4)]
        public List<VhdDetails> DiskDetails { get; set; }

        /// <summary>
        /// protection profile for the VM
        /// </summary>
        [DataMember(Order = 5)]
        public string ProtectionProfileId { get; set; }

        /// <summary>
        /// gets or sets the fabric specific protected object properties
        /// </summary>
        [DataMember(Order = 6)]
        public string FabricSpecificDetails { get; set; }
    }

    public class VhdDetails
    {

        /// <summary>
        /// Gets/Sets the max virtual disk size in MB
        /// </summary>
        [DataMember]
        public ulong MaxSizeMB { get; set; }

        /// <summary>
        /// Gets/Sets boolean which indicates whether the disk is an OS disk
        /// </summary>
        [DataMember]
        public Boolean IsOSVhd { get; set; }

        /// <summary>
        /// Gets/Sets the virtual disk Id
        /// </summary>
        [DataMember]
        public Guid VHDId { get; set; }

        /// <summary>
        /// Gets/Sets the virtual disk name containing the vm name also
        /// </summary>
        [DataMember]
        public string VHDName { get; set; }

        /// <summary>
        /// Disk ID
        /// </summary>
        [DataMember(Order = 2)]
        public string DiskId { get; set; }

        /// <summary>
        /// Gets/Sets the if it is a dynamic disk
        /// </summary>
        [DataMember(Order = 2)]
        public Boolean IsDynamicDisk { get; set; }

        /// <summary>
        /// Gets/Sets the Parent VHD path for differential disks
        /// </summary>
        [DataMember(Order = 3)]
        public string ParentPath { get; set; }

        /// <summary>
        /// Gets/Sets virtual hard disk id which represents the last
        /// disk in the differencing chain.
        /// </summary>
        [DataMember(Order = 3)]
        public string LeafVhdId { get; set; }

        /// <summary>
        /// Gets/Sets list of volumes/drives present in virtual hard disk
        /// </summary>
        [DataMember(Order = 2)]
        public List<DiskVolumeDetails> VolumeList { get; set; }

        /// <summary>
        /// Tostring() method override for vhd details
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder myStr = new StringBuilder();

            myStr.AppendLine("MaxSizeMB: " + this.MaxSizeMB);
            myStr.AppendLine("IsOSVhd  : " + this.IsOSVhd);
            myStr.AppendLine("VHDId    : " + this.VHDId);
            myStr.AppendLine("VHDName  : " + this.VHDName);
            myStr.AppendLine("DiskId  : " + this.DiskId);
            myStr.AppendLine("IsDynamicDisk  : " + this.IsDynamicDisk);
            myStr.AppendLine("ParentPath  : " + this.ParentPath);
            myStr.AppendLine("LeafVhdId  : " + this.LeafVhdId);

            return myStr.ToString();
        }
    }

    /// <summary>
    /// Dictionary which holds
    /// VOLUME|LABEL|GUID PATH
    /// and
    /// CheckSum of each of its child files
    /// </summary>
    public class DiskVolumeDetails
    {
        /// <summary>
        /// Gets/Sets the Volume label of the volume/drive.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Gets/Sets the Volume GUID path for mount points
        /// (https://msdn.microsoft.com/library/windows/desktop/aa363916.aspx)
        /// </summary>
        public string Name { get; set; }
    }
}
