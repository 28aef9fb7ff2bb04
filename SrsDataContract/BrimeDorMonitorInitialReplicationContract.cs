using System;
using System.Runtime.Serialization;
using System.Text;


namespace SrsDataContract
{
    /// <summary>
    /// Data contract for BrimeDor monitor initial replication
    /// </summary>
    [DataContract]
    public class BrimeDorMonitorInitialReplicationContract : BaseSrsDataContract
    {
        #region Properties

        /// <summary>
        /// IR Tracking Id.
        /// </summary>
        [DataMember]
        public string IrTrackingId { get; set; }

        /// <summary>
        /// Agent generated VM Id.
        /// </summary>
        [DataMember]
        public string AgentGeneratedVmId { get; set; }
        #endregion Properties

        /// <summary>
        /// Aggregated String
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Ir TrackingId: " + this.IrTrackingId);
            sb.AppendLine("Agent Generated VmId: " + this.AgentGeneratedVmId);
            return sb.ToString();
        }
    }
}
