/*
 * Reports one VM's replication mode, state and health together with its VMM and VM identifiers,
 * all exposed as public fields.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using SrsDataContract;

namespace SrsDataContract
{
    [DataContractAttribute]
    public class VMReplicationStatus : BaseSrsDataContract
    {
        [DataMemberAttribute]
        public String VmmId;

        [DataMemberAttribute]
        public String VmId;

        [DataMemberAttribute]
        public ReplicationMode ReplicationMode;

        [DataMemberAttribute]
        public ReplicationState ReplicationState;

        [DataMemberAttribute]
        public ReplicationHealth ReplicationHealth;

        /// <summary>
        /// Each value goes on its own line; the enum fields print their member names, and null ids
        /// print as empty text because string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            output.AppendLine("VmmId: " + this.VmmId);
            output.AppendLine("VmId: " + this.VmId);
            output.AppendLine("ReplicationMode: " + this.ReplicationMode.ToString());
            output.AppendLine("ReplicationState: " + this.ReplicationState.ToString());
            output.AppendLine("ReplicationHealth: " + this.ReplicationHealth.ToString());

            return output.ToString();
        }
    }
}
