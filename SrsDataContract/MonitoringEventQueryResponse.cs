using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Event response for an event query.
    /// </summary>
    [DataContract]
    [KnownType("GetKnownTypes")]
    public class MonitoringEventQueryResponse : BaseSrsDataContract
    {
        #region Constructor
        /// <summary>
        ///  Constructor
        /// </summary>
        /// <param name="events">Query result events.</param>
        /// <param name="hasMore">Indicates whether more events are available</param>
        public MonitoringEventQueryResponse(List<MonitoringEvent> events, bool hasMore)
        {
            Events = events;
            HasMoreEvents = hasMore;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Query result events
        /// </summary>
        [DataMember]
        public List<MonitoringEvent> Events { get; private set; }

        /// <summary>
        /// Indicates wheter query has more events
        /// </summary>
        [DataMember]
        public bool HasMoreEvents { get; private set; }
        #endregion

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
                           typeof(MonitoringEvent),
                           typeof(List<MonitoringEvent>)
                       };
        }
    }
}
