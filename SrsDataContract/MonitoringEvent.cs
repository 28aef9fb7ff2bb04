using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// A base class for event objects
    /// </summary>
    [DataContract]
    [KnownType("GetKnownTypes")]
    public class MonitoringEvent : BaseSrsDataContract
    {
        #region Constructor
        public MonitoringEvent()
        {
            // Initialize the health error collection. This is done to avoid de-serialization problems.
            this.HealthErrors = new List<HealthErrorDetails>();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The object id
        /// </summary>
        [DataMember]
        public string SourceId { get; set; }

        /// <summary>
        /// Gets or sets Name - not to be passed in.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Event type
        /// </summary>
        [DataMember]
        public string EventType { get; set; }

        /// <summary>
        /// Name of the affected object
        /// </summary>
        [DataMember]
        public string AffectedObjectName { get; set; }

        /// <summary>
        /// Id of the the affected object
        /// </summary>
        [DataMember]
        public string AffectedObjectServerId { get; set; }

        /// <summary>
        /// Severity SrsMonitoringEventSeverity flags 
        /// </summary>
        [DataMember]
        public string Severity { get; set; }

        /// <summary>
        /// Time of occurence
        /// </summary>
        [DataMember]
        public DateTime TimeOfOccurrence { get; set; }
        #endregion

        #region For SiteRecovery CloudService
        public string EventNameResourceId { get; set; }
        #endregion

        /// <summary>
        /// SiteId
        /// </summary>
        [DataMember]
        public string SiteId { get; set; }

        #region For Fabric Events
        /// <summary>
        /// Replication provider Id.
        /// </summary>
        [DataMember]
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Replication provider specific event data.
        /// </summary>
        [DataMember]
        public string ReplicationProvidersSettingsBlob { get; set; }

        /// <summary>
        /// Health error collection.
        /// </summary>
        [DataMember]
        public List<HealthErrorDetails> HealthErrors { get; set; }

        #endregion

        /// <summary>
        /// Gets or sets the correlation Id of the affected object.
        /// </summary>
        [DataMember(Order = 2)]
        public string AffectedObjectCorrelationId { get; set; }

        /// <summary>
        /// Helper to define the list of types used by the deserializer to pick
        /// the objects of the right type based on the TypeID
        /// NOTE: putting this list here makes this assembly dependent on all of the types
        /// used here. If a new object added, this list needs to be manually updated
        /// </summary>
        /// <returns>Returns the known types.</returns>
        public static Type[] GetKnownTypes()
        {
            return new[]
                       {
                           typeof(HealthErrorDetails),
                           typeof(List<HealthErrorDetails>),
                           typeof(VmMonitoringEventDetails),
                           typeof(List<VmMonitoringEventDetails>),
                           typeof(ServerMonitoringEventDetails),
                           typeof(List<ServerMonitoringEventDetails>),
                           typeof(AgentMonitoringEventDetails),
                           typeof(List<AgentMonitoringEventDetails>),
                           typeof(JobStatusMonitoringEventDetails),
                           typeof(List<JobStatusMonitoringEventDetails>),
                           typeof(ClusterMonitoringEventDetails),
                           typeof(List<ClusterMonitoringEventDetails>),
                       };
        }
    }
}
