/*
 * JSON shape for the DRA side of a job error, filled by ToProviderError, with camel-case keys set
 * through DataMember names.
 */
using System.Runtime.Serialization;

namespace SrsDataContract.Json
{
    [DataContract]
    public class ProviderError
    {
        /// <summary>
        /// The provider code is numeric, whereas the service error receives its code as text.
        /// </summary>
        [DataMember(Name = "errorCode")]
        public int ErrorCode { get; set; }

        [DataMember(Name = "errorMessage")]
        public string ErrorMessage { get; set; }

        [DataMember(Name = "errorId")]
        public string ErrorId { get; set; }

        [DataMember(Name = "possibleCauses")]
        public string PossibleCauses { get; set; }

        [DataMember(Name = "recommendedAction")]
        public string RecommendedAction { get; set; }
    }
}
