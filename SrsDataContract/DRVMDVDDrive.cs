using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class DRVMDVDDrive : BaseSrsDataContract
    {
        /// <summary>
        /// Drive letter
        /// </summary>
        [DataMember]
        public string Letter { get; set; }

        /// <summary>
        /// Bus to which DVD Drive is connected (IDE)
        /// </summary>
        [DataMember]
        public byte Bus { get; set; }

        /// <summary>
        /// LUN of the DVD Drive.
        /// </summary>
        [DataMember]
        public byte LUN { get; set; }        
    }
}
