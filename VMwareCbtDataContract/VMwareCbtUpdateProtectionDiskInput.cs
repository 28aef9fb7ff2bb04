using System.Runtime.Serialization;

namespace VMwareCbtDataContract
{
    /// <summary>
    /// Input for update protection disk
    /// </summary>
    [DataContract]
    public class VMwareCbtUpdateProtectionDiskInput
    {
        /// <summary>
        /// DiskID for which update is desired
        /// </summary>
        [DataMember]
        public string DiskId { set; get; }

        /// <summary>
        /// Name of the target disk
        /// </summary>
        [DataMember]
        public string TargetDiskName { set; get; }

        /// <summary>
        /// True if OS disk; false otherwise
        /// </summary>
        [DataMember(Order = 2)]
        public bool? IsOSDisk { set; get; }
        
        /// <summary>
        /// Converts instance to a string
        /// </summary>
        /// <returns>Instance as a string</returns>
        public override string ToString()
        {
            System.Text.StringBuilder toStr = new System.Text.StringBuilder();
            toStr.AppendLine("DiskId                           : " + DiskId);
            toStr.AppendLine("TargetDiskName                   : " + TargetDiskName);
            toStr.AppendLine("IsOSDisk                         : " + IsOSDisk);
            return toStr.ToString();
        }
    }
}
