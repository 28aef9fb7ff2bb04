/*
 * Pairs an item id with the id of its action group; the pause and script action contracts derive
 * from it and pass both values to its second constructor.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class RecoveryPlanActionGroupIdDetails : BaseSrsDataContract
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string GroupId { get; set; }

        public RecoveryPlanActionGroupIdDetails()
        {            
        }

        public RecoveryPlanActionGroupIdDetails(string id, string groupId)
        {
            this.Id = id;
            this.GroupId = groupId;
        }
    }
}
