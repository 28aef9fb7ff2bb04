using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class DRVMFloppyDrive : BaseSrsDataContract
    {
        /// <summary>
        /// The friendly name of the drive.
        /// </summary>
        /// Note: Only the actual drive letter should be
        /// considered for differentiating two disks
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The description of the drive.
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        ///  The file to which the drive is attached.
        /// </summary>
        [DataMember]
        public string Location { get; set; }
    }
}
