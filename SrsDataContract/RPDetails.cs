/*
 * Summary of a recovery plan: identity, current operation and workflow status, the VMM servers on
 * each side, the times of the last test and planned failovers, pending-commit and
 * reverse-replication flags, and the replication providers involved. ToString writes each value on
 * its own labelled line, then lists the provider ids after the other fields.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    public class RPDetails : BaseSrsDataContract
    {
        public RPDetails()
            : base()
        {
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Operation { get; set; }
        public WorkflowStatus Status { get; set; }
        public string SourceVmmName { get; set; }
        public string TargetVmmName { get; set; }
        public string SourceVmmId { get; set; }
        public string TargetVmmId { get; set; }
        
        [Obsolete("Not used anymore.")]
        public WorkflowStatus LastTestFailoverStatus { get; set; }

        /// <summary>
        /// Nullable; when no time is set, ToString prints the label with nothing after it.
        /// </summary>
        public DateTime? LastTestFailoverStartTime { get; set; }
        
        [Obsolete("Not used anymore.")]
        public WorkflowStatus LastPlannedFailoverStatus { get; set; }

        public DateTime? LastPlannedFailoverStartTime { get; set; }

        public bool IsCommitPending { get; set; }

        public bool IsReverseReplicationPending { get; set; }

        [DataMember(Order = 2)]
        public string LastRunWorkflowId { get; set; }

        /// <summary>
        /// The only collection here; it may be null, which ToString treats as an empty list.
        /// </summary>
        [DataMember(Order = 3)]
        public System.Collections.Generic.List<string> ReplicationProviderIds { get; set; }

        [DataMember(Order = 4)]
        public string SourceFabricProviderId { get; set; }

        [DataMember(Order = 4)]
        public string TargetFabricProviderId { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Id: " + this.Id);
            sb.AppendLine("Name: " + this.Name);
            sb.AppendLine("Operation: " + this.Operation);
            sb.AppendLine("Status: " + this.Status.ToString());
            sb.AppendLine("SourceVmmName: " + this.SourceVmmName);
            sb.AppendLine("TargetVmmName: " + this.TargetVmmName);
            sb.AppendLine("SourceVmmId: " + this.SourceVmmId);
            sb.AppendLine("TargetVmmId: " + this.TargetVmmId);
            // The two properties marked obsolete are still printed, showing whatever value they
            // hold, or the enum's default value if never set.
            sb.AppendLine("LastTestFailoverStatus: " + this.LastTestFailoverStatus.ToString());
            sb.AppendLine("LastTestFailoverStartTime: " + this.LastTestFailoverStartTime.ToString());
            sb.AppendLine("LastPlannedFailoverStatus: " + this.LastPlannedFailoverStatus.ToString());
            sb.AppendLine("LastPlannedFailoverStartTime: " + this.LastPlannedFailoverStartTime.ToString());
            sb.AppendLine("IsCommitPending: " + this.IsCommitPending.ToString());
            sb.AppendLine("IsReverseReplicationPending: " + this.IsReverseReplicationPending.ToString());
            sb.AppendLine("LastRunWorkflowId: " + this.LastRunWorkflowId);
            sb.AppendLine("SourceFabricProviderId: " + this.SourceFabricProviderId);
            sb.AppendLine("TargetFabricProviderId: " + this.TargetFabricProviderId);
            
            // A null list is swapped for an empty one, so the loop adds no lines instead of
            // throwing; with two ids, two tab-indented lines follow the TargetFabricProviderId
            // line.
            foreach (string providerId in this.ReplicationProviderIds ?? new System.Collections.Generic.List<string>())
            {
                sb.AppendLine("\t" + providerId);
            }

            return sb.ToString();
        }
    }
}
