namespace SrsDataContract
{
    using System;
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Vmm Kek details
    /// </summary>
    [DataContract]
    public class VmmKekDetails
    {
        /// <summary>
        /// KekState for the VMM.
        /// </summary>
        [DataMember]
        public string VmmKekState { get; set; }

        /// <summary>
        /// KekCert Thumbprint.
        /// </summary>
        [DataMember]
        public string KekCertThumbprint { get; set; }

        /// <summary>
        /// KekCert Expiry Date.
        /// </summary>
        [DataMember]
        public DateTime? KekCertExpiryDate { get; set; }

        /// <summary>
        /// Tostring method
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            StringBuilder myStr = new StringBuilder();
            myStr.AppendLine("VmmKekState      : " + this.VmmKekState);
            myStr.AppendLine("KekCertThumbprint: " + this.KekCertThumbprint);
            myStr.AppendLine("KekCertExpiryDate: " + this.KekCertExpiryDate);
            return myStr.ToString();
        }
    }
}
