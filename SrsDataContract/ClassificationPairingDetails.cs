using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Classification Pairing details. For now contains only classification modelInformation
    /// </summary>
    [DataContract]
    public class ClassificationPairingDetails : BaseSrsDataContract
    {
        [DataMember]
        /// <summary>
        /// Source classification pairing details
        /// </summary>
        public ClassificationDetails SourceClassificationDetails
        {
            get;
            set;
        }

        [DataMember]
        /// <summary>
        /// Target classification pairing details
        /// </summary>
        public ClassificationDetails TargetClassificationDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Override ToString method
        /// </summary>
        /// <returns>Returns string</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Source Classification Details :");
            stringBuilder.AppendLine(this.SourceClassificationDetails.ToString());
            stringBuilder.AppendLine("Target Classification Details :");
            stringBuilder.AppendLine(this.TargetClassificationDetails.ToString());
            return stringBuilder.ToString();
        }
    }
}
