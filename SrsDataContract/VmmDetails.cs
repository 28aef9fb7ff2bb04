using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SrsDataContract.Dra;

namespace SrsDataContract
{
    /// <summary>
    /// Defines a VMM Management Server
    /// </summary>
    public class VmmDetails : BaseSrsDataContract
    {
        /// <summary>
        /// M7 Back Compatibility
        /// </summary>
        [Obsolete("M7 Back Compatibility")]
        public DateTime? LastHBReceived { get; set; }

        /// <summary>
        /// M7 Back Compatibility
        /// </summary>
        [Obsolete("M7 Back Compatibility")]
        public bool IsVmmResponsive { get; set; }

        /// <summary>
        /// M7 Back Compatibility
        /// </summary>
        [Obsolete("M7 Back Compatibility")]
        public int ProtectedVMCount { get; set; }

        /// <summary>
        /// Gets or sets DraMsiVersion
        /// </summary>
        [DataMember(Order = 2)]
        [Obsolete("M7 Back Compatibility")]
        public string DraMsiVersion { get; set; }

        /// <summary>
        /// DRA version details
        /// </summary>
        [DataMember(Order = 3)]
        [Obsolete("M7 Back Compatibility")]
        public DraVersionDetails DraVersionDetails { get; set; }

        /// <summary>
        /// M7 Back Compatibility
        /// </summary>
        [Obsolete("M7 Back Compatibility")]
        public string VmmId { get; set; }

        public VmmDetails()
        {
            this.Dras = new List<DraDetails>();
        }

        /// <summary>
        /// Gets or sets TotalCloudCount
        /// </summary>
        public int TotalCloudCount { get; set; }

        /// <summary>
        /// Gets or sets Status
        /// </summary>
        [DataMember(Order = 2)]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets FriendlyName
        /// </summary>
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets VmmVersion
        /// </summary>
        [DataMember(Order = 4)]
        public string VmmVersion { get; set; }

        /// <summary>
        /// Azure / VMM KEK details
        /// </summary>
        [DataMember(Order = 4)]
        public VmmKekDetails VmmKekDetails { get; set; }

        /// <summary>
        /// Azure / VMM Rollover KEK details
        /// </summary>
        [DataMember(Order = 5)]
        public VmmKekDetails VmmRolloverKekDetails { get; set; }

        /// <summary>
        /// Site Id. Corresponds to VMM instance GUID
        /// </summary>
        [DataMember(Order = 6)]
        public string SiteId { get; set; }

        /// <summary>
        /// List of Dras registered to a VMM Ms
        /// </summary>
        [DataMember(Order = 6)]
        public List<DraDetails> Dras { get; set; }

        /// <summary>
        /// FabricProviderId represents an identifier for the custom provider.
        /// </summary>
        [DataMember(Order = 6)]
        public string FabricProviderId { get; set; }

        /// <summary>
        /// OSA/Provider specific SiteDataBlob.
        /// </summary>
        [DataMember(Order = 6)]
        public string SiteDataBlob { get; set; }

        /// <summary>
        /// OSA/Provider specific ExtendedFabricBlob.
        /// </summary>
        [DataMember(Order = 7)]
        [Obsolete("Use SiteDataBlob.")]
        public string ExtendedFabricBlob { get; set; }

        /// <summary>
        /// Arm resource name of the entity
        /// </summary>
        [DataMember(Order = 8)]
        public string ArmResourceName { get; set; }

        public override string ToString()
        {
            StringBuilder vmmDetailsInString = new StringBuilder();

            vmmDetailsInString.AppendLine("Name                 : " + this.FriendlyName);
            vmmDetailsInString.AppendLine("ArmResourceName      : " + this.ArmResourceName);
            vmmDetailsInString.AppendLine("VmmId                : " + this.VmmId);
            vmmDetailsInString.AppendLine("LastHeartBeatTime    : " + this.LastHBReceived.GetValueOrDefault().ToString());
            vmmDetailsInString.AppendLine("IsVmmResponsive      : " + this.IsVmmResponsive.ToString());
            vmmDetailsInString.AppendLine("TotalCloudCount      : " + this.TotalCloudCount.ToString());
            vmmDetailsInString.AppendLine("ProtectedVMCount     : " + this.ProtectedVMCount.ToString());
            vmmDetailsInString.AppendLine("Status               : " + this.Status);
            vmmDetailsInString.AppendLine("VmmVersion           : " + this.VmmVersion);
            vmmDetailsInString.AppendLine("DraMsiVersion        : " + this.DraMsiVersion);
            vmmDetailsInString.AppendLine("FabricProviderId     : " + this.FabricProviderId);
            vmmDetailsInString.AppendLine("ExtendedFabricBlob     : " + this.ExtendedFabricBlob);
            if (this.DraVersionDetails != null)
            {
                vmmDetailsInString.AppendLine(string.Format("DraVersionDetails    : Status - {0}, IsLatest - {1}, ExpiryDate - {2}", this.DraVersionDetails.VersionStatus, this.DraVersionDetails.IsLatest, this.DraVersionDetails.ExpiryDate));
            }

            string vmmKekDetailsInfo = string.Empty;
            if (this.VmmKekDetails != null)
            {
                vmmKekDetailsInfo = this.VmmKekDetails.ToString();
            }

            vmmDetailsInString.AppendLine("VmmKekDetails        : " + vmmKekDetailsInfo);

            string vmmRolloverKekDetailsInfo = string.Empty;
            if (this.VmmRolloverKekDetails != null)
            {
                vmmRolloverKekDetailsInfo = this.VmmRolloverKekDetails.ToString();
            }

            vmmDetailsInString.AppendLine("VmmRolloverKekDetails        : " + vmmRolloverKekDetailsInfo);
            vmmDetailsInString.AppendLine("FabricProviderId             : " + this.FabricProviderId);
            vmmDetailsInString.AppendLine("SiteDataBlob                 : " + this.SiteDataBlob);

            return vmmDetailsInString.ToString();
        }
    }
}
