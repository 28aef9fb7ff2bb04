using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class DRVMSCSIAdapter : BaseSrsDataContract
    {
        /// <summary>
        /// SCSI Adapter ID
        /// </summary>
        [DataMember]
        public byte? AdapterID { get; set; }

        /// <summary>
        /// Hardware address like PCI bus Id and COM port
        /// </summary>
        [DataMember]
        public byte Bus { get; set; }

        /// <summary>
        /// Try to create shared adapter? Set this to true when add to cluster has to be attempted. 
        /// </summary>
        [DataMember]
        public bool IsShared { get; set; }

        /// <summary>
        /// Type of the controller
        /// This is used only for Longhorn onwards.
        /// </summary>
        [DataMember]
        public VMSCSIControllerType VMSCSIControllerType { get; set; }
    }
}
