using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// data contract used to send client error information.
    /// </summary>
    [DataContract]
    public class ClientErrorDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets ErrorMessage
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets RepeatCount
        /// </summary>
        [DataMember]
        public int RepeatCount { get; set; }

        /// <summary>
        ///  Gets or sets DraErrorCode
        /// </summary>
        [DataMember]
        public int DraErrorCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets enum of DraErrorCode
        /// </summary>
        [DataMember]
        public string DraErrorCodeEnum
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets TimeStamp at client
        /// </summary>
        [DataMember]
        public DateTime TimeStamp { get; set; }
    }
}
