/*
 * Carries a token's validity window, client request id, hash function name and HMAC value as
 * serializable members, and ToString writes each one on its own labelled line.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Token details used by the agent to authenticate its requests
    /// </summary>
    [DataContract]
    public class CikTokenDetails : BaseSrsDataContract
    {
        [DataMember]
        public DateTime NotBeforeTimestamp {get; set;}
        
        [DataMember]
        public DateTime NotAfterTimestamp { get; set; }

        [DataMember]
        public string ClientRequestId { get; set; }

        [DataMember]
        public string HashFunction { get; set; }

        [DataMember]
        public string Hmac { get; set; }
        public override string ToString()
        {
            StringBuilder sB = new StringBuilder();
            // DateTime.ToString follows the current culture's format, so these two lines read
            // differently on machines with different regional settings.
            sB.AppendLine("NotBeforeTimestamp:  " + this.NotBeforeTimestamp.ToString());
            sB.AppendLine("NotAfterTimestamp:   " + this.NotAfterTimestamp.ToString());
            // String concatenation turns a null ClientRequestId, HashFunction or Hmac into an
            // empty value instead of throwing.
            sB.AppendLine("ClientRequestId:     " + this.ClientRequestId);
            sB.AppendLine("HashFunction:        " + this.HashFunction);
            sB.AppendLine("Hmac:                " + this.Hmac);
            return sB.ToString();
        }

    }
}
