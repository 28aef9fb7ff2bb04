/*
 * Describes one VM size as a serializable contract: its names, CPU core count, memory in
 * gigabytes, data-disk and NIC counts, and two capability flags.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class AzureRoleSizeDetails : BaseSrsDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string LocDisplayName { get; set; }

        [DataMember]
        public int CpuCoresCount { get; set; }

        [DataMember]
        public double MemoryGB { get; set; }

        [DataMember]
        public int DataDisksCount { get; set; }

        [DataMember]
        public int VmNicsCount { get; set; }

        [DataMember]
        public bool IsHighIopsSupported { get; set; }

        [DataMember]
        public bool IsStandardVm { get; set; }

        /// <summary>
        /// Until they are set, members keep their type defaults: null strings, 0 counts, 0.0 memory
        /// and false flags.
        /// </summary>
        public AzureRoleSizeDetails() : base()
        {
        }
    }
}
