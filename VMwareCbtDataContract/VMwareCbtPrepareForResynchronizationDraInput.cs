using System.Runtime.Serialization;

namespace VMwareCbtDataContract
{
    /// <summary>
    /// Input for preparing a VM for resynchronization
    /// </summary>
    [DataContract]
    public class VMwareCbtPrepareForResynchronizationDraInput
    {
        /// <summary>
        /// UUID of the instance
        /// </summary>
        [DataMember]
        public string InstanceUuid { set; get; }

        /// <summary>
        /// vCenter FQDN
        /// </summary>
        [DataMember]
        public string VCenterFqdn { set; get; }

        /// <summary>
        /// vCenter port
        /// </summary>
        [DataMember]
        public string VCenterPort { set; get; }

        /// <summary>
        /// Run As Account Id
        /// </summary>
        [DataMember]
        public string RunAsAccountId { set; get; }

        /// <summary>
        /// Converts instance to a string
        /// </summary>
        /// <returns>Instance as a string</returns>
        public override string ToString()
        {
            System.Text.StringBuilder toStr = new System.Text.StringBuilder();
            toStr.AppendLine("InstanceUuid   : " + InstanceUuid);
            toStr.AppendLine("VCenterFqdn    : " + VCenterFqdn);
            toStr.AppendLine("VCenterPort    : " + VCenterPort);
            toStr.AppendLine("RunAsAccountId : " + RunAsAccountId);
            return toStr.ToString();
        }
    }
}
