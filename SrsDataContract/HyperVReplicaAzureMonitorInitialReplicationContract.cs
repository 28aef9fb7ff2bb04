using System.Runtime.Serialization;
using System.Text;


namespace SrsDataContract
{
    /// <summary>
    /// Data contract for Hyper-V replica Azure monitor initial replication
    /// </summary>
    [DataContract]
    public class HyperVReplicaAzureMonitorInitialReplicationContract : BaseSrsDataContract
    {
        #region Properties

        /// <summary>
        /// Replication type (Online or Offline IR).
        /// </summary>
        [DataMember]
        public InitialReplicationTypeContract ReplicationType { get; set; }

        /// <summary>
        /// Hyper-V ID for the VM performing IR.
        /// </summary>
        [DataMember]
        public string HyperVId { get; set; }

        /// <summary>
        /// Builds a readable description from the object's own contents.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("ReplicationType: " + this.ReplicationType.ToString());
            stringBuilder.AppendLine("Hyper-V VM ID: " + HyperVId?.ToString());
            return stringBuilder.ToString();
        }

        #endregion Properties
    }
}
