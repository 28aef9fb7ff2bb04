/*
 * Pairs a secondary VMM entity with the replication provider ids associated with it and formats
 * them as text.
 */
namespace SrsDataContract
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    public class SecondaryVmmDetails : BaseSrsDataContract
    {
        public SecondaryVmmDetails()
        {
            // Both members start non-null so ToString can read SecondaryVmm.Id and iterate the
            // list; if either is later set to null, ToString throws NullReferenceException.
            this.SecondaryVmm = new Entity();
            this.ReplicationProviderIds = new List<string>();
        }

        [DataMember]
        public Entity SecondaryVmm { get; set; }

        [DataMember]
        public List<string> ReplicationProviderIds { get; set; }

        public override string ToString()
        {
            StringBuilder secondaryVmmDetails = new StringBuilder();
            secondaryVmmDetails.AppendLine("SecondaryVmmId: " + SecondaryVmm.Id);
            secondaryVmmDetails.AppendLine("SecondaryVmmName: " + SecondaryVmm.Name);
            // The header line is written even when the list is empty, leaving it with no entries
            // beneath.
            secondaryVmmDetails.AppendLine("ReplicationProviderIds: ");
            foreach (string replicationProviderId in this.ReplicationProviderIds)
            {
                secondaryVmmDetails.AppendLine("\t" + replicationProviderId);
            }

            return secondaryVmmDetails.ToString();
        }
    }
}
