using System.Runtime.Serialization;

namespace VMwareCbtDataContract
{
    /// <summary>
    /// Input for resynchronizing protected VM
    /// </summary>
    [DataContract]
    public class VMwareCbtResyncInput
    {
        /// <summary>
        /// Whether to skip the CBT reset
        /// </summary>
        [DataMember]
        public bool SkipCbtReset { set; get; }

        /// <summary>
        /// Converts instance to a string
        /// </summary>
        /// <returns>Instance as a string</returns>
        public override string ToString()
        {
            System.Text.StringBuilder toStr = new System.Text.StringBuilder();
            toStr.AppendLine("SkipCbtReset                          : " + SkipCbtReset);
            return toStr.ToString();
        }
    }
}
