using System.Collections.Generic;
using System.Diagnostics;

namespace SrsDataContract.Dra
{
    /// <summary>
    /// Class representing event info.
    /// </summary>
    public class DraEventInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">Event message.</param>
        /// <param name="level">Event level.</param>
        /// <param name="nameValueArgFormat">Argument format for event.</param>
        public DraEventInfo(string message, TraceEventType level, string nameValueArgFormat)
        {
            this.Message = message;
            this.Level = level;
            this.NameValueArgFormat = nameValueArgFormat;
        }

        /// <summary>
        /// Gets message for event.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Gets level for event.
        /// </summary>
        public TraceEventType Level { get; private set; }

        /// <summary>
        /// Gets argument format for event.
        /// </summary>
        public string NameValueArgFormat { get; private set; }
    }

    /// <summary>
    /// Class containing the dictionary containing DraEventInfo.
    /// </summary>
    public class DraEventInfoCollection
    {
        private static Dictionary<DraEventId, DraEventInfo> collection;

        /// <summary>
        /// Initializes static members of the <see cref="DraEventInfoCollection"/> class.
        /// </summary>
        static DraEventInfoCollection()
        {
            collection = new Dictionary<DraEventId, DraEventInfo>();
            collection.Add(DraEventId.PeriodicPeFabricConfigurationUpdateFailed, new DraEventInfo(DraEventMessage.PeriodicPeFabricConfigurationUpdateFailedMsg, TraceEventType.Critical, DraEventMsgFormat.PeriodicPeFabricConfigurationUpdateFailedMsgFormat));
            collection.Add(DraEventId.PeriodicPeFabricConfigurationUpdateStopped, new DraEventInfo(DraEventMessage.PeriodicPeFabricConfigurationUpdateStoppedMsg, TraceEventType.Information, DraEventMsgFormat.PeriodicPeFabricConfigurationUpdateStoppedMsgFormat));
        }

        /// <summary>
        /// Gets collection is a dictionary with DraEventId as its key & eventInfo as its value.
        /// </summary>
        public static Dictionary<DraEventId, DraEventInfo> Collection
        {
            get
            {
                return collection;
            }
        }
    }

    /// <summary>
    /// Represents an event on DRA.
    /// </summary>
    public class DraEvent
    {
        /// <summary>
        /// Gets id for this event.
        /// </summary>
        public DraEventId Id { get; private set; }

        /// <summary>
        /// Gets message for this event.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Generates event: PeriodicPeFabricConfigurationUpdateFailed.
        /// </summary>
        /// <param name="jobDetails">Active Job</param>
        /// <returns>Event.</returns>
        public static DraEvent PeriodicPeFabricConfigurationUpdateFailed(string jobDetails)
        {
            return new DraEvent
            {
                Id = DraEventId.PeriodicPeFabricConfigurationUpdateFailed,
                Message = string.Format(DraEventInfoCollection.Collection[DraEventId.PeriodicPeFabricConfigurationUpdateFailed].NameValueArgFormat, jobDetails)
            };
        }

        /// <summary>
        /// Generates event: PeriodicPeFabricConfigurationUpdateStopped.
        /// </summary>
        /// <param name="jobDetails">Active Job</param>
        /// <returns>Event.</returns>
        public static DraEvent PeriodicPeFabricConfigurationUpdateStopped(string jobDetails)
        {
            return new DraEvent
            {
                Id = DraEventId.PeriodicPeFabricConfigurationUpdateStopped,
                Message = string.Format(DraEventInfoCollection.Collection[DraEventId.PeriodicPeFabricConfigurationUpdateStopped].NameValueArgFormat, jobDetails)
            };
        }
    }
}
