using System.Runtime.Serialization;
using System.Text;


namespace SrsDataContract
{
    /// <summary>
    /// Contains details required to perform Hyper-V replica IR.
    /// </summary>
    [DataContract]
    public class HyperVReplicaMonitorInitialReplicationContract : BaseSrsDataContract
    {
        #region Properties

        /// <summary>
        /// Replication type (Online or Offline IR).
        /// </summary>
        [DataMember]
        public InitialReplicationTypeContract ReplicationType { get; set; }

        /// <summary>
        /// Folder to store IR-related data.
        /// </summary>
        [DataMember]
        public string InitialReplicationFolder { get; set; }

        /// <summary>
        /// File name to store checksum generated during Offline IR process.
        /// </summary>
        [DataMember]
        public string CheckSumFileName { get; set; }

        /// <summary>
        /// Hyper-V ID for the VM performing IR.
        /// </summary>
        [DataMember]
        public string HyperVId { get; set; }

        /// <summary>
        /// Flag to depict if VM is a replica of another VM or not.
        /// </summary>
        [DataMember]
        public bool IsReplica { get; set; }

        /// <summary>
        /// Builds a readable description from the object's own contents.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("ReplicationType: " + this.ReplicationType.ToString());
            stringBuilder.AppendLine("Hyper-V VM ID: " + HyperVId?.ToString());
            stringBuilder.AppendLine("InitialReplicationFolder: " + this.InitialReplicationFolder);
            stringBuilder.AppendLine("CheckSumFileName: " + this.CheckSumFileName);
            return stringBuilder.ToString();
        }

        #endregion Properties
    }
}
