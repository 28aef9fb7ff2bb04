using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// data contract used to send client error information.
    /// </summary>
    [DataContract]
    public class ClientErrors : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets Errors
        /// </summary>
        [DataMember]
        public List<ClientErrorDetails> Errors { get; set; }


        public ClientErrors()
        {
            this.Errors = new List<ClientErrorDetails>();
        }
    }
}
