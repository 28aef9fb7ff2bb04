/*
 * Identifies a recovery plan by id and name together with the ids of its primary and secondary VMM
 * servers. The four-argument constructor takes them in that order and assigns them unchanged; the
 * parameterless one leaves all four null.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class RecoveryPlanDetails : BaseSrsDataContract
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string PrimaryVmmId { get; set; }

        [DataMember]
        public string SecondaryVmmId { get; set; }

        public RecoveryPlanDetails()
        {
        }

        public RecoveryPlanDetails(string id, string name, string primaryVmmId, string secondaryVmmId)
        {
            this.Id = id;
            this.Name = name;
            this.PrimaryVmmId = primaryVmmId;
            this.SecondaryVmmId = secondaryVmmId;
        }
    }
}
