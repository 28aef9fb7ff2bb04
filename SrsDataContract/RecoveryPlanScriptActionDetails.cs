/*
 * Describes a script step in a recovery plan action group: action id, display name, script path,
 * timeout, a PreActionType flag and whether the script runs on the primary side, on top of the
 * item and group ids from its base.
 */
using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class RecoveryPlanScriptActionDetails : RecoveryPlanActionGroupIdDetails
    {
        [DataMember]
        public string ActionId { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public TimeSpan Timeout { get; set; }

        [DataMember]
        public bool PreActionType { get; set; }

        /// <summary>
        /// Order 2 places this member after all members without an explicit order when serialized.
        /// </summary>
        [DataMember(Order = 2)]
        public bool IsPrimarySideScript { get; set; }

        public RecoveryPlanScriptActionDetails()
        {            
        }

        /// <summary>
        /// The first two arguments go to the base constructor; Timeout is stored as passed, so zero
        /// or negative spans are not rejected.
        /// </summary>
        public RecoveryPlanScriptActionDetails(string id, string groupId, string actionId, string friendlyName, string path, 
                          TimeSpan timeout, bool preActionType, bool isPrimarySideScript)
            : base(id, groupId)
        {
            this.ActionId = actionId;
            this.FriendlyName = friendlyName;
            this.Path = path;
            this.Timeout = timeout;
            this.PreActionType = preActionType;
            this.IsPrimarySideScript = isPrimarySideScript;
        }
    }
}
