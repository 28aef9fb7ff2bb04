/*
 * Describes a pause step in a recovery plan action group: on top of the item and group ids from
 * its base, it holds an action id, name, description and a PreActionType flag.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class RecoveryPlanPauseActionDetails : RecoveryPlanActionGroupIdDetails
    {
        [DataMember]
        public string ActionId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool PreActionType { get; set; }

        public RecoveryPlanPauseActionDetails()
        {            
        }

        /// <summary>
        /// Id and groupId go to the base constructor; the other four values are stored here as
        /// given.
        /// </summary>
        public RecoveryPlanPauseActionDetails(string id, string groupId, string actionId, 
                string name, string description, bool preActionType)
            : base(id, groupId)
        {
            this.ActionId = actionId;
            this.Name = name;
            this.Description = description;
            this.PreActionType = preActionType;
        }
    }
}
