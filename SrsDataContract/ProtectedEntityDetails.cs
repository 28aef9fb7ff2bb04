using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SrsDataContract.ProtectionState;

namespace SrsDataContract
{
    [DataContract]
    public class ProtectedEntityDetails : BaseSrsDataContract
    {
        public ProtectedEntityDetails() : base()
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
        /// Gets or sets group ID which this VM is part of
        /// </summary>
        [DataMember]
        public string ReplicationGroupId { get; set; }

        /// <summary>
        /// Gets or sets friendly name associated with this entity
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets friendly name associated with this entity
        /// </summary>
        [DataMember]
        public string RemoteFriendlyName { get; set; }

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
        /// Gets or sets dra ID.
        /// </summary>
        [DataMember(Order = 2)]
        public string DraId { get; set; }

        [DataMember(Order = 3)]
        public string CurrentScenarioContext { get; set; }

        /// <summary>
        /// Returns string value
        /// </summary>
        /// <returns>String value</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Name                     : " + this.FriendlyName);
            sb.AppendLine("Name (remote)            : " + this.RemoteFriendlyName);
            sb.AppendLine("Health                   : " + this.Health);
            sb.AppendLine("ProtectionState          : " + this.ProtectionState);
            sb.AppendLine("FabricId                 : " + this.FabricId);
            sb.AppendLine("ContainerId              : " + this.ContainerId);
            sb.AppendLine("Id                       : " + this.Id);
            sb.AppendLine("ProtectionUnitId         : " + this.ProtectionUnitId);
            sb.AppendLine("ReplicationProviderId    : " + this.ReplicationProviderId);
            sb.AppendLine("RemoteFabricId           : " + this.RemoteFabricId);
            sb.AppendLine("RemoteContainerId        : " + this.RemoteContainerId);
            sb.AppendLine("RemoteProtectionUnitId   : " + this.RemoteProtectionUnitId);
            sb.AppendLine("ReplicaId                : " + this.ReplicaId);
            sb.AppendLine("CurrentScenario          : " + this.CurrentScenario);
            sb.AppendLine("CurrentScenarioStartTime : " + this.CurrentScenarioStartTime.ToString());
            sb.AppendLine("CurrentScenarioWorkflowId: " + this.CurrentScenarioWorkflowId);
            sb.AppendLine("CurrentScenarioContext   : " + this.CurrentScenarioContext);
            sb.AppendLine("LastPfoTime              : " + this.LastPfoTime.ToString());
            sb.AppendLine("LastUfoTime              : " + this.LastUfoTime.ToString());
            sb.AppendLine("LastTfoTime              : " + this.LastTfoTime.ToString());
            sb.AppendLine();
            foreach (var err in this.HealthErrors ?? new List<HealthErrorDetails>())
            {
                sb.AppendLine("----------------------------");
                sb.AppendLine("Health issue:");
                sb.AppendLine(err.ToString());
                sb.AppendLine("----------------------------");
            }

            return sb.ToString();
        }
    }
}
