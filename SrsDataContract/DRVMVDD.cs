using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class DRVMVDD : BaseSrsDataContract
    {
        /// <summary>
        /// Path of the VDD
        /// </summary>
        [DataMember]
        public string Location { get; set; }

        /// <summary>
        /// Size in MBs.
        /// </summary>
        [DataMember]
        public long SizeMB { get; set; }

        /// <summary>
        /// Max Size in MBs
        /// </summary>
        [DataMember]
        public ulong MaxSizeMB { get; set; }

        /// <summary>
        /// Whether the type of the VHD is dynamic (i.e. Thru or Fixed)
        /// </summary>
        [DataMember]
        public bool IsDynamic { get; set; }

        /// <summary>
        /// Disk Bus ID
        /// </summary>
        [DataMember]
        public byte Bus { get; set; }

        /// <summary>
        /// Disk LUN
        /// </summary>
        [DataMember]
        public byte LUN { get; set; }

        /// <summary>
        /// Bus Type to which the disk is connected.
        /// Possible Values: IDE, SCSI, SATA
        /// Note: The model only has aspects needed for SRS and need not be the same as HyperV model.
        /// </summary>
        [DataMember]
        public VHDBusType BusType { get; set; }

        [DataMember]
        public VolumeType VolumeType { get; set; }

        [DataMember]
        public string DiskId { get; set; }

        /// <summary>
        /// The friendly name of the disk.
        /// </summary>
        /// Used currently with Azure IaaS model. This will come from ASR where the user
        /// can specify the name at the time of failover.
        /// Note: When this is provided, the target disck blob is named in this format -
        /// {Guid}-{DiskName};
        [DataMember]
        public string DiskName { get; set; }

        /// <summary>
        /// Classification Id for Disks of type Syslvol and Data.
        /// </summary>
        [DataMember(Order = 2)]
        public Guid ClassificationId { get; set; }

        [DataMember(Order = 2)]
        public Guid VHDId { get; set; }

        /// <summary>
        /// VHD Name.
        /// </summary>
        /// Used by Longhorn onwards for naming the VHD disk file used to hold additional data disk.
        [DataMember(Order = 3)]
        public string VHDName { get; set; }

        [DataMember(Order = 4)]
        public string LeafVhdId { get; set; }

        /// <summary>
        /// Type of the VHD 
        /// Used by VMM only.
        /// Can be VhdAndAVhd / VhdAndDiff / DiffAndAVhd / DiffAndAVhdx / VhdAndAVhdx
        /// Deprecated. For VMM. Please use VHDName instead
        /// </summary>
        [DataMember(Order = 5)]
        public string DiskType { get; set; }

        /// <summary>
        /// AIaaS or IaaS Target specific tags.
        /// </summary>
        [DataMember(Order = 6)]
        public Dictionary<string, string> TargetManagedDiskTags { get; set; }

        /// <summary>
        /// Azure specific Target disk name if user has specified a VM name while configuring replication (Test)Failover
        /// </summary>
        [DataMember(Order = 7)]
        public string TargetDiskName { get; set; }
    }
}
