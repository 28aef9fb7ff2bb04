/*
 * Carries an error code, message, possible causes, recommended action and logging ID as a data
 * contract whose values are set only through the constructor.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SrsError : BaseSrsDataContract
    {
        /// <summary>
        /// The message goes into both ErrorDesc and Message, so an instance built here serializes
        /// the same text in both members; DataContractSerializer fills the private setters directly
        /// when reading.
        /// </summary>
        public SrsError(string errorCode, string message, string possibleCauses, string recommendedAction, string loggingId)
        {
            this.ErrorCode = errorCode;
            this.ErrorDesc = message;
            this.Message = message;
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
            this.LoggingId = loggingId;
        }

        [DataMember]
        public string ErrorCode { get; private set; }

        [System.Obsolete("This needs to be removed once portal stop using it.")]
        [DataMember]
        public string ErrorDesc { get; private set; }

        [DataMember]
        public string Message { get; private set; }

        [DataMember]
        public string PossibleCauses { get; private set; }

        [DataMember]
        public string RecommendedAction { get; private set; }

        [DataMember]
        public string LoggingId { get; private set; }
    }
}
