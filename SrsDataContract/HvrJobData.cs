/*
 * Job input and output contracts for HVR site and Azure certificate renewal, remote site
 * certificate update and cleanup, and replication settings update. Inputs name the clouds to act
 * on, either as lists of cloud ids or as lists of per-cloud host and VM maps. Outputs return the
 * renewed certificate data or a map of what failed. Where a JobInput class has a DRAJobInput twin,
 * the two declare the same properties.
 */
using System.Collections.Generic;

namespace SrsDataContract
{
    /// <summary>
    /// Pairs the thumbprint of the replaced site certificate with the renewed certificate's blob
    /// and thumbprint.
    /// </summary>
    public class HvrRenewSiteCertificateJobOutput : BaseSrsDataContract
    {
        public string OldSiteCertThumbprint { get; set; }

        public CertificateData RenewedSiteCert { get; set; }
    }

    /// <summary>
    /// The update and cleanup inputs both target a list of cloud ids; update carries the full new
    /// certificate, while cleanup carries only the old thumbprint.
    /// </summary>
    public class UpdateHvrRemoteSiteCertificateJobInput : BaseSrsDataContract
    {
        public List<string> CloudIds { get; set; }

        public CertificateData SiteCert { get; set; }
    }

    public class CleanupHvrRemoteSiteCertificateJobInput : BaseSrsDataContract
    {
        public List<string> CloudIds { get; set; }

        public string OldSiteCertThumbprint { get; set; }
    }

    public class HvrAzureCloudCertificateRenewalJobInput : BaseSrsDataContract
    {
        public List<string> HvrAzurePairedClouds { get; set; }

        public string RemoteCloudId { get; set; }

        public string RemoteCloudName { get; set; }

        public string RemoteVmmId { get; set; }

        public string RemoteVmmName { get; set; }
    }

    // HVR Azure Cloud Certificate Rollover Input.
    public class HvrAzureCloudCertificateRenewalDRAJobInput : BaseSrsDataContract
    {
        public List<string> HvrAzurePairedClouds { get; set; }

        public string RemoteCloudId { get; set; }

        public string RemoteCloudName { get; set; }

        public string RemoteVmmId { get; set; }

        public string RemoteVmmName { get; set; }
    }

    public class HvrAzureCloudCertificateRenewalJobOutput : BaseSrsDataContract
    {
        /// <summary>
        /// Each entry ties a cloud id to its new certificate and its old thumbprint.
        /// </summary>
        public List<AzureCloudCertRenewalData> HvrAzureCloudCertData { get; set; }
    }

    public class HvrAzureHostCertificateRenewalJobInput : BaseSrsDataContract
    {
        // Cloud Id Vs HostId Map
        public List<CloudHostVMMapData> HvrAzurePairedHosts { get; set; }

        /// <summary>
        /// A single Azure cloud id sits beside the list of per-cloud host maps, and each of those
        /// maps carries its own old thumbprint.
        /// </summary>
        public string AzureCloudId { get; set; }
    }

    // HVR Azure Host Certificate Renewal Input.
    public class HvrAzureHostCertificateRenewalDRAJobInput : BaseSrsDataContract
    {
        // Cloud Id Vs HostId Map
        public List<CloudHostVMMapData> HvrAzurePairedHosts { get; set; }

        public string AzureCloudId { get; set; }
    }

    // HVR Azure Host Update Replication Settens Input.
    public class HvrAzureUpdateReplicationSettingsDRAJobInput
    {
        // Cloud Id Vs HostId Map
        public List<CloudHostVMMapWithAadSettings> HvrAzurePairedHosts { get; set; }
    }

    // HVR Azure Host Update Replication Settens Output.
    public class HvrAzureUpdateReplicationSettingsDRAJobOutput
    {
        /// <summary>
        /// This output and its input derive from no base class, unlike the other contracts in this
        /// file; failures come back as a string to string-list map plus a free-text VM detail
        /// string.
        /// </summary>
        public Dictionary<string, List<string>> FailedCloudHostMap { get; set; }

        public string FailedVmsDetail { get; set; }
    }

    public class HvrAzureHostCertificateRenewalJobOutput : BaseSrsDataContract
    {
        public Dictionary<string, List<string>> FailedCloudHostMap { get; set; }
    }

    public class HvrHostCertificateRenewalJobInput : BaseSrsDataContract
    {
        /// <summary>
        /// Only the old thumbprint is given; this input carries no new certificate data.
        /// </summary>
        public string OldSiteCertificateThumbprint { get; set; }

        public List<string> HvrPairedClouds { get; set; }

        public Dictionary<string, List<string>> HostOrClusterAndVmsMap { get; set; }
    }
}
