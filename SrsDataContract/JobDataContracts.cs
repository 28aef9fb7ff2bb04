/*
 * Defines the payloads that report how a monitored replication job on a VM ended or progressed.
 * MonitoringCompletionDetails holds the fields every report shares: VM, cloud, success flag, one
 * error, and activity and correlation ids. Each derived class adds what its job kind returns, such
 * as extra errors or an error blob. MonitoringProgressDetailsList bundles progress reports so they
 * travel and are logged as one object. A derived ToString either appends to the base text or
 * replaces it with its own subset.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using SrsDataContract;

namespace SrsDataContract
{
    /// <summary>
    /// Being abstract, only its subclasses are ever instantiated. All its members share Order 1,
    /// and within one Order value the serializer sorts members by name.
    /// </summary>
    [DataContract]
    public abstract class MonitoringCompletionDetails : BaseSrsDataContract
    {
        [DataMember(Order = 1)]
        public string VmId { get; set; }

        [DataMember(Order = 1)]
        public string CloudId { get; set; }

        [DataMember(Order = 1)]
        public bool IsSuccess { get; set; }

        [DataMember(Order = 1)]
        public DraJobError Error { get; set; }

        [DataMember(Order = 1)]
        public string ActivityId { get; set; }

        [DataMember(Order = 1)]
        public string CorrelationId { get; set; }

        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("VmId                 : " + this.VmId);
            strBuilder.AppendLine("CloudId              : " + this.CloudId);
            strBuilder.AppendLine("IsSuccess            : " + this.IsSuccess.ToString());
            strBuilder.AppendLine("Error                : " + this.Error?.ToString());
            strBuilder.AppendLine("ActivityId           : " + this.ActivityId);
            strBuilder.AppendLine("CorrelationId        : " + this.CorrelationId);
            return strBuilder.ToString();
        }
    }

    [DataContract]
    public class InitialReplicationCompletionDetails : MonitoringCompletionDetails
    {
        /// <summary>
        /// Starts with an empty Errors list so callers can add to it without a null check.
        /// </summary>
        public InitialReplicationCompletionDetails()
        {
            this.Initialize();
        }

        [DataMember(Order = 2)]
        public IList<DraJobError> Errors { get; set; }

        [DataMember(Order = 3)]
        public string ErrorBlob { get; set; }

        /// <summary>
        /// The data contract serializer does not run constructors, so this hook repeats Initialize
        /// before members are read. Without it, a payload lacking Errors would leave the list null
        /// instead of empty.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            this.Errors = new List<DraJobError>();
        }
    }

    [DataContract]
    public class MonitoringProgressDetailsList : BaseSrsDataContract
    {
        [DataMember(Order = 1)]
        public List<MonitoringProgressDetails> MonitoringProgressDetailsContainer { get; set; }

        /// <summary>
        /// Joins the items' own text. Each item already ends in a newline and AppendLine adds
        /// another, so items are separated by a blank line. A null container yields an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();

            foreach (MonitoringProgressDetails item in MonitoringProgressDetailsContainer ?? new List<MonitoringProgressDetails>())
            {
                strBuilder.AppendLine(item.ToString());
            }

            return strBuilder.ToString();
        }
    }

    [DataContract]
    public class MonitoringProgressDetails : MonitoringCompletionDetails
    {
        [DataMember(Order = 1)]
        public string ProviderId { get; set; }

        [DataMember(Order = 1)]
        public string MonitoringJobType { get; set; }

        [DataMember(Order = 1)]
        public string MonitoringProgressBlob { get; set; }

        /// <summary>
        /// Replaces rather than extends the base text. It prints the ids, provider, job type and
        /// progress blob, and leaves out IsSuccess, Error, ActivityId and CorrelationId.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("Replication unit Id: " + this.VmId);
            strBuilder.AppendLine("Cloud Id: " + this.CloudId);
            strBuilder.AppendLine("ProviderId: " + this.ProviderId);
            strBuilder.AppendLine("MonitoringJobType: " + this.MonitoringJobType);
            strBuilder.AppendLine("MonitoringProgressBlob: " + this.MonitoringProgressBlob);
            return strBuilder.ToString();
        }
    }

    [DataContract]
    public class RestoreCompletionDetails : MonitoringCompletionDetails
    {
        [DataMember()]
        public string ErrorBlob { get; set; }
    }

    [DataContract]
    public class ResyncCompletionDetails : MonitoringCompletionDetails
    {
        /// <summary>
        /// Nothing initializes this list, so it stays null when unset. Within this class Errors has
        /// no Order and is written before ErrorBlob, while base-class members come before both.
        /// </summary>
        [DataMember()]
        public List<DraJobError> Errors { get; set; }

        [DataMember(Order = 2)]
        public string ErrorBlob { get; set; }
    }

    [DataContract]
    public class ResumeCompletionDetails : MonitoringCompletionDetails
    {
        [DataMember()]
        public List<DraJobError> Errors { get; set; }

        [DataMember()]
        public string ErrorBlob { get; set; }
    }

    [DataContract]
    public class StartAgentAutoUpgradeDetails : MonitoringCompletionDetails
    {
        [DataMember()]
        public string AgentUpgradeAttemptToVersion { get; set; }
    }

    [DataContract]
    public class PurgeMigrationVmDetails : MonitoringCompletionDetails
    {
        [DataMember()]
        public string FabricId { get; set; }

        [DataMember()]
        public string ContainerId { get; set; }

        [DataMember()]
        public string EntityId { get; set; }

        [DataMember()]
        public string ReplicationProviderId { get; set; }
    }

    [DataContract]
    public class StartResyncDetails : MonitoringCompletionDetails
    {
        [DataMember()]
        public string VmName { get; set; }

        [DataMember()]
        public string ProviderSpecificDetails { get; set; }

        /// <summary>
        /// Appends its two fields after the full base text. The base text ends with a newline and
        /// AppendLine adds one, so a blank line separates them.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(base.ToString());
            strBuilder.AppendLine("VmName                       : " + this.VmName);
            strBuilder.AppendLine("ProviderSpecificDetails      : " + this.ProviderSpecificDetails);
            return strBuilder.ToString();
        }
    }
}
