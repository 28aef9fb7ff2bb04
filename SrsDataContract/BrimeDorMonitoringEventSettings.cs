/*
 * Carries the text fields of one monitoring event (type, category, component, corrective action,
 * details, summary and site name) as a serializable data contract. Either build it empty and set
 * the properties, or pass all seven values positionally to the second constructor, which copies
 * them without checks, so nulls stay null.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class BrimeDorMonitoringEventSettings
    {
        public BrimeDorMonitoringEventSettings()
        {
        }

        /// <summary>
        /// Parameter order matters: evtType fills EventType and cat fills Category, and swapping
        /// two string arguments still compiles.
        /// </summary>
        public BrimeDorMonitoringEventSettings(
                string evtType, 
                string cat, 
                string component, 
                string correctiveAction, 
                string details, 
                string summary,
                string siteName)
        {
            this.EventType = evtType;
            this.Category = cat;
            this.Component = component;
            this.CorrectiveAction = correctiveAction;
            this.Details = details;
            this.Summary = summary;
            this.SiteName = siteName;
        }

        [DataMember]
        public string EventType { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string Component { get; set; }

        [DataMember]
        public string CorrectiveAction { get; set; }

        [DataMember]
        public string Details { get; set; }

        [DataMember]
        public string Summary { get; set; }

        [DataMember]
        public string SiteName { get; set; }
    }
}
