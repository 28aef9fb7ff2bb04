/*
 * Gathers four kinds of error details into lists sent as one data contract: VMM connection errors,
 * out-of-sync VMs, cloud configuration errors and errors on individual VMs. ToString renders them
 * as four titled sections separated by dashed lines, and writes "None." for an empty section.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract]
    public class EntitiesWithErrorDetail : BaseSrsDataContract
    {
        public EntitiesWithErrorDetail()
        {
            this.vmmConnectionErrorObjects = new List<VMMConnectionErrorDetail>();
            this.vmOutOfSyncErrorObjects = new List<VMOutOfSyncErrorDetail>();
            this.cloudConfigErrorObjects = new List<CloudConfigErrorDetail>();
            VmErrorObjects = new List<VmErrorDetails>();
        }

        [DataMember]
        public List<VMMConnectionErrorDetail> vmmConnectionErrorObjects { get; set; }

        [DataMember]
        public List<VMOutOfSyncErrorDetail> vmOutOfSyncErrorObjects { get; set; }

        [DataMember]
        public List<CloudConfigErrorDetail> cloudConfigErrorObjects { get; set; }

        /// <summary>
        /// Order = 2 makes DataContractSerializer write this member after the three unordered ones.
        /// A payload that lacks it leaves the list null after reading, since the constructor does
        /// not run, and ToString checks this list for null to handle that case.
        /// </summary>
        [DataMember(Order = 2)]
        public List<VmErrorDetails> VmErrorObjects { get; set; }

        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("VMM(s) connection issues:");
            // The first three lists are read without a null check, so each must be non-null here
            // or ToString throws NullReferenceException; each element is printed with its own
            // ToString.
            if (vmmConnectionErrorObjects.Count > 0)
            {
                vmmConnectionErrorObjects.ForEach(v => { sb.AppendLine(v.ToString()); });
            }
            else
            {
                sb.AppendLine("None.");
            }

            sb.AppendLine("-------------------------------");

            sb.AppendLine("VM(s) out of sync:");
            if (vmOutOfSyncErrorObjects.Count > 0)
            {
                vmOutOfSyncErrorObjects.ForEach(v => { sb.AppendLine(v.ToString()); });
            }
            else
            {
                sb.AppendLine("None.");
            }

            sb.AppendLine("-------------------------------");

            sb.AppendLine("Cloud configuration issues:");
            if (cloudConfigErrorObjects.Count > 0)
            {
                cloudConfigErrorObjects.ForEach(v => { sb.AppendLine(v.ToString()); });
            }
            else
            {
                sb.AppendLine("None.");
            }

            sb.AppendLine("-------------------------------");
            sb.AppendLine("VM(s) with errors:");
            if (VmErrorObjects != null && VmErrorObjects.Count > 0)
            {
                VmErrorObjects.ForEach(v => { sb.AppendLine(v.ToString()); });
            }
            else
            {
                sb.AppendLine("None.");
            }

            return sb.ToString();
        }
    }
}
