using SrsDataContract.Dra;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;

namespace SrsDataContract
{
    [DataContract]
    public class DraDetails : BaseSrsDataContract
    {
        [DataMember]
        /// <summary>
        /// DRA's SiteId
        /// </summary>
        public string SiteId { get; set; }

        [DataMember]
        /// <summary>
        /// The DRA's unique ID.
        /// </summary>
        public string DraId { get; set; }

        [DataMember]
        /// <summary>
        /// The DRA's user settable Friendly name
        /// </summary>
        public string FriendlyName { get; set; }

        public string AuthType { get; set; }

        [DataMember]
        /// <summary>
        /// The last homebeat sent from this DRA
        /// </summary>
        public DateTime? LastHBReceived { get; set; }

        [DataMember]
        /// <summary>
        /// Indicates if this DRA is responsive
        /// </summary>
        public bool IsDraResponsive { get; set; }

        [DataMember]
        /// <summary>
        /// The count of VMs on this DRA
        /// </summary>
        public int ProtectedVmCount { get; set; }

        [DataMember]
        /// <summary>
        /// The bool value indicating if any VM on this DRA is blocking the purge of this DRA
        /// </summary>
        public bool AnyVmsBlockingPurge { get; set; }

        [DataMember]
        /// <summary>
        /// The version details of this DRA
        /// </summary>
        public DraVersionDetails DraVersionDetails { get; set; }

        [DataMember(Order = 2)]
        /// <summary>
        /// Indicates whether this DRA supports AgentRefreshProperties Role call
        /// </summary>
        public bool IsRefreshSupported { get; set; }

        [DataMember(Order = 3)]
        /// <summary>
        /// The machine name
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// The ARM resource name under which the DRA resource exists in Azure
        /// </summary>
        [DataMember(Order = 4)]
        public string ArmResourceName { get; set; }

        /// <summary>
        /// The health errors that pertain to this one DRA.
        /// </summary>
        [DataMember(Order = 5)]
        public List<HealthErrorDetails> HealthErrors { get; set; }

        /// <summary>
        /// The AAD identity details for identifying the service principal that a DRA must use to contact the control plane (Azure Site Recovery).
        /// </summary>
        [DataMember(Order=6)]
        public IdentityDetails AuthenticationIdentityDetails { get; set; }

        /// <summary>
        /// The AAD identity details for identifying the service principal that a DRA can use to contact protected resources (storage accounts, Key Vaults, etc.)
        /// </summary>
        [DataMember(Order=6)]
        public IdentityDetails ResourceAccessIdentityDetails { get; set; }

        /// <summary>
        /// The AAD identity details for identifying the system-assigned identity that a DRA must use to contact DataPlane resources (storage accounts).
        /// </summary>
        [DataMember(Order=7)]
        public IdentityDetails DataPlaneAuthenticationIdentityDetails { get; set; }

        /// <summary>
        /// The Machine Id (from DRA) that will be used to check for duplicates when data is refreshed
        /// </summary>
        [DataMember(Order=7)]
        public string MachineId { get; set; }

        /// <summary>
        /// The Bios Id (from DRA) that will be used to check for duplicates when data is refreshed
        /// </summary>
        [DataMember(Order=8)]
        public string BiosId { get; set; }

        /// <summary>
        /// Override ToString method
        /// </summary>
        /// <returns>Returns string</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Name                 : " + FriendlyName);
            stringBuilder.AppendLine("SiteId               : " + SiteId);
            stringBuilder.AppendLine("DraId                : " + DraId);
            stringBuilder.AppendLine("LastHeartBeatTime    : " + LastHBReceived.GetValueOrDefault().ToString());
            stringBuilder.AppendLine("ProtectedVmCount     : " + ProtectedVmCount.ToString());
            stringBuilder.AppendLine("AnyVmsBlockingPurge  : " + AnyVmsBlockingPurge.ToString());
            stringBuilder.AppendLine("DraVersionDetails    : " + this.DraVersionDetails?.ToString());
            stringBuilder.AppendLine("IsRefreshSupported   : " + IsRefreshSupported.ToString());
            stringBuilder.AppendLine("MachineName          : " + MachineName);
            stringBuilder.AppendLine("MachineId            : " + MachineId);
            stringBuilder.AppendLine("BiosId               : " + BiosId);
            stringBuilder.AppendLine("ArmResourceName      : " + ArmResourceName);
            if(HealthErrors != null)
            {
                stringBuilder.AppendLine("HealthErrors         :");
                foreach(HealthErrorDetails hed in HealthErrors)
                {
                    stringBuilder.AppendLine(hed.ToString());
                }
            }

            if(AuthenticationIdentityDetails != null)
            {
                stringBuilder.AppendLine("AuthenticationIdentityDetails            : " + AuthenticationIdentityDetails.ToString());
            }

            if(ResourceAccessIdentityDetails != null)
            {
                stringBuilder.AppendLine("ResourceAccessIdentityDetails            : " + ResourceAccessIdentityDetails.ToString());
            }

            if(DataPlaneAuthenticationIdentityDetails != null)
            {
                stringBuilder.AppendLine("DataPlaneAuthenticationIdentityDetails   : " + DataPlaneAuthenticationIdentityDetails.ToString());
            }
            
            return stringBuilder.ToString();
        }

    }

    /// <summary>
    /// The purge request from the DRA
    /// </summary>
    [DataContract]
    public class DraPurgeInformation : BaseSrsDataContract
    {
        [DataMember]
        /// <summary>
        /// DRA's site id.
        /// </summary>
        public string SiteId { get; set; }

        [DataMember]
        /// <summary>
        /// DRA's unique identifier.
        /// </summary>
        public string DraId { get; set; }

        /// <summary>
        /// Override ToString() method.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("SiteId: " + SiteId);
            stringBuilder.AppendLine("DraId: " + DraId);
            return stringBuilder.ToString();
        }
    }

    /// <summary>
    /// DRA's signature accompnaying the requests that the DRA sends to VMM (ex: RegisterDra)
    /// </summary>
    [DataContract]
    public class DraSignature
    {
        [DataMember]
        /// <summary>
        /// DRA's SiteId
        /// </summary>
        public string SiteId { get; set; }
        [DataMember]
        /// <summary>
        /// DRA's UniqueId
        /// </summary>
        public string DraId { get; set; }

        [DataMember]
        /// <summary>
        /// The machine name.
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// Method to ToString 
        /// </summary>
        /// <returns>Returns string</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("SiteId        : " + SiteId);
            stringBuilder.AppendLine("DraId         : " + DraId);
            stringBuilder.AppendLine("MachineName   : " + MachineName);
            return stringBuilder.ToString();
        }
    }

    /// <summary>
    /// Contains information about the DRA that needs to be unregistered
    /// </summary>
    [DataContract]
    public class DraUnregisterDetails : BaseSrsDataContract
    {
        [DataMember]
        /// <summary>
        /// DRA's site id.
        /// </summary>
        public string SiteId { get; set; }

        [DataMember]
        /// <summary>
        /// DRA's unique identifier.
        /// </summary>
        public string DraId { get; set; }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("SiteId: " + SiteId);
            stringBuilder.AppendLine("DraId: " + DraId);
            return stringBuilder.ToString();
        }
    }

    /// <summary>
    /// Contains the DRA's version related updates that the VMM gives to DRA
    /// </summary>
    [DataContract]
    public class DraVersionDetails : BaseSrsDataContract
    {
        [DataMember]
        /// <summary>
        /// The supported Msi version of this DRA. Will be set to null if agent's software is latest.
        /// </summary>
        public string MsiVersion { get; set; }

        [DataMember]
        /// <summary>
        /// This property denotes the status of the DRA. For now,
        /// 1) For Deprecated DRAs, this property denotes the remaining days for the deprecation of the DRA to take shape.
        /// 2) For Supported DRAs, this shows..Agent supported.
        /// 3) Other options are: Update Required, Critical Update Required
        /// </summary>
        public string VersionStatus { get; set; }

        [DataMember]
        /// <summary>
        /// Indicates if the DRA is the latest version
        /// </summary>
        public bool IsLatest { get; set; }

        [DataMember]
        /// <summary>
        /// Indicates the date the DRA gets deprecated
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Method to ToString 
        /// </summary>
        /// <returns>Returns string</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("MsiVersion       : " + MsiVersion);
            stringBuilder.AppendLine("VersionStatus    : " + VersionStatus);
            stringBuilder.AppendLine("IsLatest         : " + IsLatest.ToString());
            stringBuilder.AppendLine("ExpiryDate       : " + ExpiryDate.GetValueOrDefault().ToString());
            return stringBuilder.ToString();
        }

    }

    /// <summary>
    /// Denotes the AAD identity details that a DRA can use to identify self as a service principal and contact Azure
    /// </summary>
    [DataContract]
    public class IdentityDetails
    {
        [DataMember]
        /// <summary>
        /// The tenant ID to be used in token requests
        /// </summary>
        public string TenantId { get; set; }

        [DataMember]
        /// <summary>
        /// The application/client ID of the service principal. Tokens will be requested using this principal.
        /// </summary>
        public string ApplicationId { get; set; }

        [DataMember]
        /// <summary>
        /// The object ID of the service principal. Must match the object ID of the service principal with the app id.
        /// </summary>
        public string ObjectId { get; set; }

        [DataMember]
        /// <summary>
        /// The value from this service principal to be used as the audience in token requests
        /// </summary>
        public string Audience { get; set; }

        [DataMember]
        /// <summary>
        /// The value from this service principal to be used as the aad_instance in token requests. If this is null, the DRA can assume "https://login.microsoftonline.com/"
        /// </summary>
        public string AadAuthority { get; set; }

        /// <summary>
        /// Converts the property values into a human readable string representation.
        /// </summary>
        /// <returns>A log-friendly string representing the property values.</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("TenantId             : " + TenantId);
            stringBuilder.AppendLine("ApplicationId        : " + ApplicationId);
            stringBuilder.AppendLine("ObjectId             : " + ObjectId);
            stringBuilder.AppendLine("Audience             : " + Audience);
            stringBuilder.AppendLine("AadAuthority         : " + AadAuthority);
            return stringBuilder.ToString();
        }
    }
}
