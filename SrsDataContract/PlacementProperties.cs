using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Placement Properties
    /// </summary>
    [DataContract]
    public class PlacementProperties : BaseSrsDataContract
    {
        // Backing variables for Properties
        // Note: This is required since the model expects a string 
        // where as existing PP had it as GUID.
        // Maintaining GUID to not break things that 
        // are already using this and just adding additional properties.

        private string containerId;
        private string protectionUnitId;
        private string hostId;

        /// <summary>
        /// ID of the cloud where the failed over VM should get placed.
        /// </summary>
        [DataMember]
        [Obsolete("Use ContainerId instead. This is maintained for backward compatibility only - VMM DRA for now will continue to use this.")]
        public Guid CloudID { get; set; }

        /// <summary>
        /// ProtectionUnitId is identifier of ServerObject/ProtectionContainer and may or may not map to PrimaryHostID
        /// </summary>
        [DataMember]
        [Obsolete("Use ProtectionUnitIdString instead. This is maintained for backward compatibility only - VMM DRA for now will continue to use this.")]
        public Guid ProtectionUnitId { get; set; }

        /// <summary>
        /// Version of the OS in the host where the VM is expected to failover to.
        /// </summary>
        /// Note: Cross SKU migration is not supported as of Monterey. Recovery VMs
        /// will always be the same SKU (Enterprise) as of 1507.
        [DataMember]
        public Version PrimaryHostOSVersion { get; set; }

        /// <summary>
        /// Id of the primary host where the VM is expected to failover to.
        /// </summary>
        [DataMember]
        [Obsolete("Use HostId instead. This is maintained for backward compatibility only - VMM DRA for now will continue to use this.")]
        public Guid PrimaryHostID { get; set; }

        /// <summary>
        /// Configuration File Location of the VM. It cannot be in a similar location as
        /// the VHDX files due to the use of overwrite option.
        /// </summary>
        /// This is on replicated drive (R:/ drive) and is normalized path from the actual path
        [DataMember(Order = 2)]
        public string VmConfigurationFileLocation { get; set; }

        /// <summary>
        /// Fallback to standalone hosts if not part of Cloud
        /// </summary>
        [DataMember(Order = 2)]
        public bool FallbackToStandAloneHosts { get; set; }

        /// <summary>
        /// Whether this is DbOnly
        /// </summary>
        [DataMember(Order = 2)]
        public bool IsDbOnly { get; set; }

        /// <summary>
        /// Processor or CPU Type
        /// </summary>
        /// To see what the various defined values are refer to Cpu.cs
        [DataMember]
        public Guid CPUType { get; set; }

        [DataMember]
        public byte CPUCount { get; set; }

        /// <summary>
        /// Resource percent reservations
        /// Note: Only on Cpu and Memory
        /// Deprecated. Should not be used. Always set to zero for now
        /// </summary>
        [DataMember]
        public int CPUExpectedUtilizationPercent { get; set; }

        [DataMember]
        public int CPUReserve { get; set; }

        [DataMember]
        public int CPUMax { get; set; }

        [DataMember]
        public bool CPULimitFunctionality { get; set; }

        [DataMember]
        public bool CPULimitForMigration { get; set; }

        /// <summary>
        /// Memory Allocated to the VM in MBs.
        /// For Dynamic Memory enabled VMs this is the Startup Memory
        /// </summary>
        [DataMember]
        public int MemoryMB { get; set; }

        [DataMember]
        public int MaxMemoryMB { get; set; }

        [DataMember]
        public bool IsDynamicMemoryEnabled { get; set; }

        /// <summary>
        /// The target percentage of memory that a VM's Memory Buffer
        /// should maintain.
        /// </summary>
        /// For eg: If the value for TargetAvailableMemoryThreshold is
        /// 30 and MemoryBS is allocated to be 1GB then, Hyper-V will try 
        /// to maintain 30% of its assigned memory (300MB) as buffer memory.
        [DataMember]
        public int TargetAvailableMemoryPercent { get; set; }

        /// <summary>
        /// Weight to give to memory for relative priority. Used to do memory balancing.
        /// </summary>
        [DataMember]
        public int MemoryWeight { get; set; }

        /// <summary>
        /// The Enhanced session mode is also called Enhanced/Advanced Virtual Machine Connection.
        /// This is a new feature for Windows 8.1 Pro, Enterprise and RT. This provides significant
        /// improvement by allowing USB Redirection, Audio over RDP and access printer in a normal 
        /// or enhanced session.
        /// </summary>
        /// Enabling this it has to be configured at various locations. Till that time, we will keep
        /// this disabled until it is decided to control this via ASR. Hence always being disabled.
        [DataMember]
        public bool VirtualVideoAdapterEnabled { get; set; }

        /// <summary>
        /// Maximum IOPS for a VM.
        /// </summary>
        [DataMember]
        public int DiskIops { get; set; }

        /// <summary>
        /// Maximum Network Usage for a VM in Mbps.
        /// </summary>
        [DataMember]
        public int NetworkUtilizationMbps { get; set; }

        /// <summary>
        /// CPU Relative Weight
        /// </summary>
        [DataMember]
        public int CPURelativeWeight { get; set; }

        /// <summary>
        /// Is VM highly available.
        /// Meaning - Gets taken care by the Failover Cluster if in a cluster and if standalone just starts the VM on boot.
        /// </summary>
        [DataMember]
        public bool IsHighlyAvailable { get; set; }

        /// <summary>
        /// Enables NumLock while Enhanced Session Mode is enabled.
        /// </summary>
        [DataMember]
        public bool IsNumLockEnabled { get; set; }

        /// <summary>
        /// Enable Undo Disks
        /// When enabled, the host can modify the undo disk but the undo disk does not get committed
        /// when the VM is shut down. Hence useful in C2F as we can discard things when the VM comes 
        /// back to a test state.
        /// </summary>
        [DataMember]
        public bool IsUndoDisksEnabled { get; set; }

        /// <summary>
        /// Whether modifications can be made to the disk in the VM.
        /// </summary>
        [DataMember]
        public bool IsDiskModificationAllowed { get; set; }

        /// <summary>
        /// Information about floppy drive and is an optional field
        /// </summary>
        [DataMember]
        public DRVMFloppyDrive DRVMFloppyDrive { get; set; }

        /// <summary>
        /// View through of VMM Generated PP
        /// </summary>
        [DataMember]
        public DRVMNetworkAdapter[] NetworkAdapters { get; set; }

        /// <summary>
        /// View through of VMM Generated PP
        /// </summary>
        [DataMember]
        public DRVMVDD[] Disks { get; set; }

        /// <summary>
        /// View through of VMM Generated PP. 
        /// </summary>
        [DataMember]
        public DRVMDVDDrive[] DVDDrives { get; set; }

        /// <summary>
        /// Information about various SCSI adapters on the VM.
        /// </summary>
        [DataMember(Order = 3)]
        public DRVMSCSIAdapter[] SCSIAdapters { get; set; }

        [DataMember(Order = 4)]
        public string ContainerId
        {
            get
            {
                return containerId ?? CloudID.ToString();
            }
            set
            {
                containerId = value;
                Guid.TryParse(containerId, out Guid containerGuid);
                CloudID = containerGuid;
            }
        }

        [DataMember(Order = 4)]
        public string ProtectionUnitIdString
        {
            get
            {
                return protectionUnitId ?? ProtectionUnitId.ToString();
            }
            set
            {
                protectionUnitId = value;
                Guid.TryParse(protectionUnitId, out Guid protectionUnitGuid);
                ProtectionUnitId = protectionUnitGuid;
            }
        }

        [DataMember(Order = 4)]
        public string HostId
        {
            get
            {
                return hostId ?? PrimaryHostID.ToString();
            }
            set
            {
                hostId = value;
                Guid.TryParse(hostId, out Guid hostGuid);
                PrimaryHostID = hostGuid;
            }
        }

        [DataMember(Order = 5)]
        public int Generation { get; set; }
    }
}
