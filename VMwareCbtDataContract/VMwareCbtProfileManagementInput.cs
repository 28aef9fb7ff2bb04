using System.Runtime.Serialization;

namespace VMwareCbtDataContract
{
    /// <summary>
    /// Input for Profile Management
    /// </summary>
    [DataContract]
    public class VMwareCbtProfileManagementInput
    {
        /// <summary>
        /// Recovery point history
        /// </summary>
        [DataMember]
        public int RecoveryPointHistoryInMinutes { set; get; }

        /// <summary>
        /// Crash consistent frequency in minutes
        /// </summary>
        [DataMember]
        public int CrashConsistentFrequencyInMinutes { set; get; }

        /// <summary>
        /// App consistent frequency in minutes
        /// </summary>
        [DataMember]
        public int AppConsistentFrequencyInMinutes { set; get; }

        /// <summary>
        /// Converts instance to a string
        /// </summary>
        /// <returns>Instance as a string</returns>
        public override string ToString()
        {
            System.Text.StringBuilder toStr = new System.Text.StringBuilder();
            toStr.AppendLine("RecoveryPointHistory     : " + RecoveryPointHistoryInMinutes);
            toStr.AppendLine("CrashConsistentFrequency : " + CrashConsistentFrequencyInMinutes);
            toStr.AppendLine("AppConsistentFrequency   : " + AppConsistentFrequencyInMinutes);

            return toStr.ToString();
        }
    }
}
