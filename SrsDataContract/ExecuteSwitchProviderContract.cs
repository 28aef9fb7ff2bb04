/*
 * Carries what a switch-provider request needs: the VM, VMM, container and replication provider
 * ids, plus a provider input string passed on unchanged. It can also print them for logs.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using SrsDataContract;

namespace SrsDataContract
{
    [DataContract]
    [KnownType("GetKnownTypes")]
    public class ExecuteSwitchProviderContract : BaseSrsDataContract
    {
        [DataMember]
        public string VmId { get; set; }

        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string ContainerId { get; set; }

        [DataMember]
        public string ReplicationProviderId { get; set; }

        [DataMember]
        public string ProviderInputBlob { get; set; }

        public ExecuteSwitchProviderContract()
            : base()
        { }

        /// <summary>
        /// Writes one line per property, with padded labels so the values line up in a column. A
        /// null property leaves its label followed by nothing, because concatenating null yields an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("VmId:                  " + this.VmId);
            strBuilder.AppendLine("VmmId:                 " + this.VmmId);
            strBuilder.AppendLine("ContainerId:           " + this.ContainerId);
            strBuilder.AppendLine("ReplicationProviderId: " + this.ReplicationProviderId);
            strBuilder.AppendLine("ProviderInputBlob:     " + this.ProviderInputBlob);

            return strBuilder.ToString();
        }


    }
}
