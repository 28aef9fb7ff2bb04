namespace SrsDataContract
{
    /// <summary>
    /// Defines the Job input for UpdateAuthorizationListJob for DRA
    /// </summary>
    public class UpdateAuthorizationListJobInput : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets CloudId
        /// </summary>
        public string CloudId { get; set; }

        /// <summary>
        /// Gets or sets ProtectionUnitId
        /// </summary>
        public string ProtectionUnitId { get; set; }

        /// <summary>
        /// Gets or sets AuthList
        /// </summary>
        public string AuthList { get; set; }
    }
}
