/*
 * Serializable input describing one VM to prepare for failback: its ids and name, placement
 * properties, configuration files and a VHD creation timeout.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class PrepareVmPropertiesForFailback : BaseSrsDataContract
    {
        [DataMember]
        public string VmId;

        /// <summary>
        /// Marked obsolete and kept for backward compatibility; VmConfigDataList holds the
        /// configuration as named files.
        /// </summary>
        [DataMember]
        [Obsolete("For 1702 backward compatibility")]
        public Byte[] VmConfig;

        /// <summary>
        /// VM's placement properties corresponding to this recovery VM
        /// </summary>
        [DataMember]
        public PlacementProperties PlacementProperties;
        
        [DataMember]
        public bool CreateRecoveryVmIfDoesntExist;

        [DataMember(Order = 2)]
        public string HyperVVmId;

        [DataMember(Order = 2)]
        public string VmName;

        [DataMember(Order = 3)]
        public List<VmConfigData> VmConfigDataList { get; set; }

        /// <summary>
        /// Stays TimeSpan.Zero when the payload omits it.
        /// </summary>
        [DataMember(Order = 4)]
        public TimeSpan CreateVhdTaskTimeout { get; set; }

    }

}
