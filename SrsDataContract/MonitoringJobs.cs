/*
 * Defines how a VM's health errors are reported. VmErrorDetails names the VM, its VMM, cloud,
 * protection profile and replication provider. It holds the VM's errors both in a string
 * dictionary and in a list of HealthErrorDetails entries. Each entry carries level, code, message,
 * causes, recommended action, creation time and classification fields. Both types print aligned,
 * one-line-per-field text for logs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using SrsDataContract;

namespace SrsDataContract
{
    [DataContract]
    public class VmErrorDetails : BaseSrsDataContract
    {
        /// <summary>
        /// The empty dictionary exists only after a constructor call. The data contract serializer
        /// skips constructors, so a payload without ProviderErrors leaves it null, and ToString
        /// guards against that. HealthErrors is not initialized here.
        /// </summary>
        public VmErrorDetails()
        {
            this.ProviderErrors = new Dictionary<string, string>();
        }

        [DataMember]
        public string VmId { get; set; }

        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string CloudId { get; set; }

        [DataMember]
        public string ProtectionProfileId { get; set; }

        [DataMember]
        public string VmName { get; set; }

        [DataMember]
        public string CloudName { get; set; }

        [DataMember]
        public string ReplicationProviderId { get; set; }

        [DataMember]
        [Obsolete("Deprecated. Use HealthErrors instead.")]
        public Dictionary<string, string> ProviderErrors { get; set; }

        /// <summary>
        /// Order 2 writes HealthErrors after every unordered member, ProviderErrors included.
        /// </summary>
        [DataMember(Order = 2)]
        public List<HealthErrorDetails> HealthErrors { get; set; }

        /// <summary>
        /// HealthErrors is not printed. The dictionary is joined from its key-value pairs, so
        /// {"p1": "e1", "p2": "e2"} prints as "[p1, e1], [p2, e2]", and a null dictionary prints
        /// nothing after the label.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("VmId                 : " + VmId);
            strBuilder.AppendLine("VmmId                : " + VmmId);
            strBuilder.AppendLine("VmName               : " + VmName);
            strBuilder.AppendLine("CloudId              : " + CloudId);
            strBuilder.AppendLine("CloudName            : " + CloudName);
            strBuilder.AppendLine("ProviderId           : " + ReplicationProviderId);
            strBuilder.AppendLine("ProtectionProfileId  : " + ProtectionProfileId);
            strBuilder.AppendLine("ProviderErrors       : " + string.Join(", ", ProviderErrors ?? new Dictionary<string, string>()));

            return strBuilder.ToString();
        }
    }

    [DataContract]
    public class HealthErrorDetails : BaseSrsDataContract
    {
        [DataMember]
        public string ErrorLevel { get; set; }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string PossibleCauses { get; set; }

        [DataMember]
        public string RecommendedAction { get; set; }

        [DataMember]
        public DateTime CreationTimeUtc { get; set; }

        [DataMember(Order = 2)]
        public string DraErrorMessage { get; set; }

        [DataMember(Order =3)]
        public string EntityId { get; set; }

        [DataMember(Order = 4)]
        public string ErrorCategory { get; set; }

        /// <summary>
        /// Both members share Order 5, and within one Order value the serializer sorts by name, so
        /// ErrorId is written before IsCustomerResolvable. The internal setters stop code in other
        /// assemblies from assigning either one directly.
        /// </summary>
        [DataMember(Order = 5)]
        public bool IsCustomerResolvable { get; internal set; }

        [DataMember(Order = 5)]
        public string ErrorId { get; internal set; }

        /// <summary>
        /// Prints every member on its own line. CreationTimeUtc uses the default DateTime text of
        /// the current culture, and an unset ErrorCode prints 0.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("ErrorLevel          : " + ErrorLevel);
            strBuilder.AppendLine("ErrorCode           : " + ErrorCode.ToString());
            strBuilder.AppendLine("ErrorMessage        : " + ErrorMessage);
            strBuilder.AppendLine("PossibleCauses      : " + PossibleCauses);
            strBuilder.AppendLine("RecommendedAction   : " + RecommendedAction);
            strBuilder.AppendLine("CreationTimeUtc     : " + CreationTimeUtc.ToString());
            strBuilder.AppendLine("DraErrorMessage     : " + DraErrorMessage);
            strBuilder.AppendLine("EntityId            : " + EntityId);
            strBuilder.AppendLine("ErrorCategory       : " + ErrorCategory);
            strBuilder.AppendLine("IsCustomerResolvable: " + IsCustomerResolvable.ToString());
            strBuilder.AppendLine("ErrorId             : " + ErrorId);

            return strBuilder.ToString();
        }
    }
}

namespace SrsDataContract
{
    /// <summary>
    /// Azure Site Recovery Replication Provider IntegrityMonitoring Job Details
    /// </summary>    
    public class MonitoringJobs : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets the PendingInitialReplication groups list
        /// </summary>
        public List<InitialReplicationDetails> PendingIr { get; set; }

        /// <summary>
        /// Gets or sets the PendingRestore groups list
        /// </summary>
        public List<RestoreDetails> PendingRestore { get; set; }

        /// <summary>
        /// Gets or sets the PendingResync groups list
        /// </summary>
        public List<ResyncDetails> PendingResync { get; set; }
    }
}
