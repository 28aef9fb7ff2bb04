/*
 * Wraps one provider input pair of strings as a serializable contract. The pair is null until set.
 */
using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class FailbackDetails : BaseSrsDataContract
    {
        [DataMember]
        public Tuple<string, string> ProviderInputBlob { get; set; }

        public FailbackDetails() : base()
        {
        }
    }
}
