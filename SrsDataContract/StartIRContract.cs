using System;
using System.Runtime.Serialization;
using System.Text;


namespace SrsDataContract
{
    /// <summary>
    /// It is used to contain details required to start the data copy action - Online IR
    /// or Offline IR.
    /// </summary>
    [DataContract]
    public class StartIRContract : BaseSrsDataContract
    {
        /// <summary>
        /// ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("ExportPath: " + this.ExportPath);
            stringBuilder.AppendLine("ReplicationType: " + this.ReplicationType.ToString());
            stringBuilder.AppendLine("OnlineIRStartTime: " + this.OnlineIrStartTime.ToString());
            return stringBuilder.ToString();
        }

        #region Properties
        /// <summary>
        /// Export path
        /// </summary>
        [DataMember]
        public string ExportPath { get; set; }

        /// <summary>
        /// Whether IR should be performed offline or online.
        /// </summary>
        [DataMember]
        public InitialReplicationTypeContract ReplicationType { get; set; }

        /// <summary>
        /// If the IR type is Online, Time when copy of VHDs and CSV should happen.
        /// </summary>
        [DataMember]
        public TimeSpan? OnlineIrStartTime { get; set; }

        #endregion Properties
    }
}
