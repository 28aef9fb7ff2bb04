namespace SrsDataContract
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Inconsistent Vm details
    /// </summary>
    [DataContract]
    public class InconsistentVmDetails
    {
        /// <summary>
        /// Gets or sets Vm name
        /// </summary>
        [DataMember]
        public string VmName { get; set; }

        /// <summary>
        /// Gets or sets Cloud name
        /// </summary>
        [DataMember]
        public string CloudName { get; set; }

        /// <summary>
        /// Gets or sets Details
        /// </summary>
        [DataMember]
        public List<string> Details { get; set; }

        /// <summary>
        /// Gets or sets Error Ids
        /// </summary>
        [DataMember]
        public List<string> ErrorIds { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="InconsistentVmDetails" /> class.
        /// </summary>
        public InconsistentVmDetails()
        {
            this.VmName = string.Empty;
            this.CloudName = string.Empty;
            this.Details = new List<string>();
            this.ErrorIds = new List<string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InconsistentVmDetails" /> class.
        /// </summary>
        public InconsistentVmDetails(string vmName, string cloudName, List<string> errorIds)
        {
            this.VmName = vmName;
            this.CloudName = cloudName;
            this.Details = new List<string>();
            this.ErrorIds = errorIds;
        }

        /// <summary>
        /// Returns the string
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(base.ToString());
            stringBuilder.AppendLine($"VmName: {this.VmName}");
            stringBuilder.AppendLine($"CloudName: {this.CloudName}");
            stringBuilder.AppendLine($"Details: {string.Join(", ", this.Details ?? new List<string>())}");
            stringBuilder.AppendLine($"ErrorIds: {string.Join(", ", this.ErrorIds ?? new List<string>())}");
            return stringBuilder.ToString();
        }
    }
}
