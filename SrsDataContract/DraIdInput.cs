namespace SrsDataContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Input for APIs which need DRA id.
    /// </summary>
    [DataContract(Name = "VMMIdInput")]
    public class DraIdInput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets the DRA id.
        /// </summary>
        [DataMember(Name = "VmmId")]
        public string DraId { get; set; }

    }
}
