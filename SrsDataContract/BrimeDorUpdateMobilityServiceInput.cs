/*
 * Serializable input that carries only the run-as account id.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class BrimeDorUpdateMobilityServiceInput : BaseSrsDataContract
    {
        [DataMember]
        public string RunAsAccountId { get; set; }
    }
}
