using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Linq;
using SrsDataContract.ProtectionState;

namespace SrsDataContract
{
    /// <summary>
    /// Class to contain represent replication Unit
    /// </summary>
    [DataContract]
    public class ReplicationUnitDetails : BaseSrsDataContract
    {
        public ReplicationUnitDetails() : base()
        {
            this.HealthErrors = new List<HealthErrorDetails>();
        }

        /// <summary>
        /// Gets or sets fabric ID
        /// </summary>
        [DataMember]
        public string FabricId { get; set; }

        /// <summary>
        /// Gets or sets container ID
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }

        /// <summary>
        /// Gets or sets VM ID
        /// </summary>
        [DataMember]
        public string ProtectionUnitId { get; set; }

        /// <summary>
        /// Gets or sets ID
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets remote fabric ID
        /// </summary>
        [DataMember]
        public string RemoteFabricId { get; set; }

        /// <summary>
        /// Gets or sets remote container ID
        /// </summary>
        [DataMember]
        public string RemoteContainerId { get; set; }

        /// <summary>
        /// Gets or sets remote VM ID
        /// </summary>
        [DataMember]
        public string RemoteProtectionUnitId { get; set; }

        /// <summary>
        /// Gets or sets replica ID
        /// </summary>
        [DataMember]
        public string ReplicaId { get; set; }

        /// <summary>
        /// Gets or sets friendly name associated with this entity
        /// </summary>
        [DataMember]
        public string ReplicationUnitName { get; set; }

        /// <summary>
        /// Gets or sets remote friendly name associated with this entity
        /// </summary>
        [DataMember]
        public string RemoteReplicationUnitName { get; set; }

        /// <summary>
        /// Gets or sets group ID which this VM is part of
        /// </summary>
        [DataMember]
        public string ReplicationGroupId { get; set; }

        /// <summary>
        /// Gets or sets replication provider ID
        /// </summary>
        [DataMember]
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Gets or sets protection state
        /// </summary>
        [DataMember]
        public ProtectedEntityState ProtectionState { get; set; }

        /// <summary>
        /// Gets or sets health of this entity
        /// </summary>
        [DataMember]
        public string Health { get; set; }

        /// <summary>
        /// Gets or sets health errors of this entity
        /// </summary>
        [DataMember]
        public List<HealthErrorDetails> HealthErrors { get; set; }

        /// <summary>
        /// Gets or sets provider-specific details for this Unit
        /// </summary>
        [DataMember]
        public string ProviderDetailsBlob { get; set; }

        /// <summary>
        /// Gets or sets current scenario
        /// </summary>
        [DataMember]
        public string CurrentScenario { get; set; }

        /// <summary>
        /// Gets or sets current scenario start time
        /// </summary>
        [DataMember]
        public DateTime? CurrentScenarioStartTime { get; set; }

        /// <summary>
        /// Gets or sets workflow ID of current scenario
        /// </summary>
        [DataMember]
        public string CurrentScenarioWorkflowId { get; set; }

        /// <summary>
        /// Gets or sets time of last planned failover operation on this entity
        /// </summary>
        [DataMember]
        public DateTime? LastPfoTime { get; set; }

        /// <summary>
        /// Gets or sets time of last unplanned failover operation on this entity
        /// </summary>
        [DataMember]
        public DateTime? LastUfoTime { get; set; }

        /// <summary>
        /// Gets or sets time of last test failover operation on this entity
        /// </summary>
        [DataMember]
        public DateTime? LastTfoTime { get; set; }

        /// <summary>
        /// Gets or sets provider-specific details for the current scenario on this Unit
        /// </summary>
        [DataMember(Order = 2)]
        public string CurrentScenarioContext { get; set; }

        [DataMember(Order = 3)]
        public string FailoverHealth { get; set; }

        [DataMember(Order = 3)]
        public List<HealthErrorDetails> FailoverHealthErrors { get; set; }

        /// <summary>
        /// Returns string value
        /// </summary>
        /// <returns>String value</returns>
        public override string ToString()
        {
            string testFailoverBlob = this.ProviderDetailsBlob;
            try
            {
                if (!string.IsNullOrEmpty(testFailoverBlob))
                {
                    testFailoverBlob = XDocument.Parse(testFailoverBlob).ToString();
                }
            }
            catch (Exception)
            {
            }

            var sb = new StringBuilder();

            sb.AppendLine("Name                     : " + this.ReplicationUnitName);
            sb.AppendLine("Name (remote)            : " + this.RemoteReplicationUnitName);
            sb.AppendLine("Health                   : " + this.Health);
            sb.AppendLine("FailoverHealth           : " + this.FailoverHealth);
            sb.AppendLine("ProtectionState          : " + this.ProtectionState);
            sb.AppendLine("FabricId                 : " + this.FabricId);
            sb.AppendLine("ContainerId              : " + this.ContainerId);
            sb.AppendLine("Id                       : " + this.Id);
            sb.AppendLine("ProtectionUnitId         : " + this.ProtectionUnitId);
            sb.AppendLine("RemoteFabricId           : " + this.RemoteFabricId);
            sb.AppendLine("RemoteContainerId        : " + this.RemoteContainerId);
            sb.AppendLine("ReplicaId                : " + this.ReplicaId);
            sb.AppendLine("RemoteProtectionUnitId   : " + this.RemoteProtectionUnitId);
            sb.AppendLine("ReplicationProviderId    : " + this.ReplicationProviderId);
            sb.AppendLine("CurrentScenario          : " + this.CurrentScenario);
            sb.AppendLine("CurrentScenarioStartTime : " + this.CurrentScenarioStartTime.GetValueOrDefault());
            sb.AppendLine("CurrentScenarioWorkflowId: " + this.CurrentScenarioWorkflowId);
            sb.AppendLine("CurrentScenarioContext   : " + this.CurrentScenarioContext);
            sb.AppendLine("LastPfoTime              : " + this.LastPfoTime);
            sb.AppendLine("LastUfoTime              : " + this.LastUfoTime);
            sb.AppendLine("LastTfoTime              : " + this.LastTfoTime);
            sb.AppendLine();
            foreach (var err in this.HealthErrors ?? new List<HealthErrorDetails>())
            {
                sb.AppendLine("----------------------------");
                sb.AppendLine("Health issue:");
                sb.AppendLine(err.ToString());
                sb.AppendLine("----------------------------");
            }

            if (this.FailoverHealthErrors != null)
            {
                foreach (var err in this.FailoverHealthErrors)
                {
                    sb.AppendLine("----------------------------");
                    sb.AppendLine("Failover health issue:");
                    sb.AppendLine(err.ToString());
                    sb.AppendLine("----------------------------");
                }
            }

            sb.AppendLine();
            sb.AppendLine("ProviderDetailsBlob  :");
            sb.AppendLine(string.IsNullOrEmpty(testFailoverBlob) ? "<None>" : testFailoverBlob);

            return sb.ToString();
        }
    }
}
