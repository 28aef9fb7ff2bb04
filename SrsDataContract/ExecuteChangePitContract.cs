/*
 * Carries a VMM ID, a VM ID and a provider input pair of strings as a serializable contract.
 */
using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class ExecuteChangePitContract : BaseSrsDataContract
    {
        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string VmId { get; set; }

        /// <summary>
        /// The meaning of the two strings is left to the provider. The pair stays null unless it is
        /// set.
        /// </summary>
        [DataMember]
        public Tuple<string, string> ProviderInputBlob { get; set; }

        public ExecuteChangePitContract() : base()
        {
        }
    }
}
