using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Base Srs Data Contract.
    /// </summary>
    [DataContract]
    public class BaseSrsDataContract
    {
        /// <summary>
        /// Version. Sample values are 2.0.0.0 and 2.0.0.1. Represents the
        /// version of the data contract for sure. 
        /// </summary>
        [Obsolete("Usage never materialized. We go by DRA version checks and not contract versions. Do not use.")]
        [DataMember(Name = "Version")]
        private Version version;

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public BaseSrsDataContract()
        {
            // Create the version with which this object is being created.
            this.version = ServiceConstants.M5Version;

            // Instantiate the property bag in all cases. This is required by the serialization model.
            this.PropertyBag = new Dictionary<string, object>();
        }

        /// <summary>
        /// Data contract version number
        /// </summary>
        public Version Version
        {
            get
            {
                return this.version;
            }
        }

        /// <summary>
        /// Each data contract class can contain a dictionary of data to it. We will
        /// serialize this dictionary at the tail end of our data contract.
        /// </summary>
        [Obsolete("Usage never materialized. We follow the practice of adding a new property when required as code has to be changed anyway. Do not use.")]
        [DataMember]
        public Dictionary<string, object> PropertyBag
        {
            get;
            set;
        }

        /// <summary>
        /// Helps us retrieve custom data from the data contract.
        /// </summary>
        /// <param name="key">Key to get corresponding item.</param>
        /// <returns>Corresponding item whose key matches with the input key.</returns>
        public object TryGetProperty(string key)
        {
            object returnValue = null;

            // It is okay if we don't find anything here.
            this.PropertyBag.TryGetValue(key, out returnValue);
            return returnValue;
        }

        /// <summary>
        /// Indexer to help manipulate the property bag.
        /// </summary>
        /// <param name="key">Key for the property.</param>
        /// <returns>Value of that property.</returns>
        public object this[string key]
        {
            set
            {
                this.PropertyBag[key] = value;
            }
        }
    }
}

namespace SrsDataContract
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DataContract(Name = "VmmCloudAndNetworkDetails")]
    public class SiteDetails : BaseSrsDataContract
    {
        public SiteDetails() { }

        /// <summary>
        /// VMM Id
        /// </summary>
        [DataMember]
        public string VmmId { get; set; }

        /// <summary>
        /// Set of Cloud Ids with there owning VMM Id and display names only
        /// </summary>
        [DataMember]
        public List<SrsDataContract.Dra.CloudInformation> CloudsList { get; set; }

        /// <summary>
        /// List of LogicalNetwork List in VMM
        /// </summary>
        [DataMember]
        public List<LogicalNetworkDetails> LogicalNetworksList { get; set; }

        /// <summary>
        /// List of VMNetwork List in VMM
        /// </summary>
        [DataMember]
        public List<VMNetworkDetails> VMNetworkList { get; set; }

        /// <summary>
        /// List of each cloud capacity report
        /// </summary>
        [DataMember]
        public List<CloudCapacityDetails> CloudsCapacityList { get; set; }

        /// <summary>
        /// SAN information
        /// </summary>
        [DataMember(Order = 2)]
        public SrsDataContract.Dra.SanInformation SanInformation { get; set; }

        /// <summary>
        /// Classifications list in VMM.
        /// </summary>
        [DataMember(Order = 2)]
        public List<ClassificationDetails> ClassificationList { get; set; }

        /// <summary>
        /// Site information
        /// </summary>
        [DataMember(Order = 3)]
        public SrsDataContract.Dra.SiteInformation SiteInformation { get; set; }
    }

    public class SrsJobDetails : BaseSrsDataContract
    {
        public SrsJobDetails() { }

        public SrsJobDetails(string JobId)
        {
            this.Id = JobId;
        }

        public string Id { get; set; }
        public string Status { get; set; }
        public string Result { get; set; }
        public string Output { get; set; }



    }

    public class SrsJobStatusCounts : BaseSrsDataContract
    {
        public SrsJobStatusCounts() { }
        public int JobsFailedCount { get; set; }
        public int JobsWaitingCount { get; set; }
        public int JobsInProgressCount { get; set; }
        public int JobsSucceededCount { get; set; }
    }
    public class SubscriptionSummaryDetails : BaseSrsDataContract
    {
        public SubscriptionSummaryDetails() { }
        public override string ToString()
        {
            System.Text.StringBuilder myStr = new System.Text.StringBuilder();
            myStr.AppendLine("TotalVmmCount: " + TotalVmmCount);
            myStr.AppendLine("UnreachableVmmCount: " + UnreachableVmmCount);
            myStr.AppendLine("TotalCloudCount: " + TotalCloudCount);
            myStr.AppendLine("PairedCloudCount: " + PairedCloudCount);
            myStr.AppendLine("TestedCloudCount: " + TestedCloudCount);
            myStr.AppendLine("FailedOverCloudCount: " + FailedOverCloudCount);
            myStr.AppendLine("TotalVmCount: " + TotalVmCount);
            myStr.AppendLine("VmReplicationCountHealthy: " + VmReplicationCountHealthy);
            myStr.AppendLine("VmReplicationCountWarning: " + VmReplicationCountWarning);
            myStr.AppendLine("VmReplicationCountCritical: " + VmReplicationCountCritical);
            myStr.AppendLine("ProtectedVmCount: " + ProtectedVmCount);
            myStr.AppendLine("TestedVmCount: " + TestedVmCount);
            myStr.AppendLine("FailedOverVmCount: " + FailedOverVmCount);
            myStr.AppendLine("TotalHvHostCount: " + TotalHvHostCount);
            myStr.AppendLine("OnPremiseHvHostCount: " + OnPremiseHvHostCount);
            myStr.AppendLine("UnhealthyHvHostsCount: " + UnhealthyHvHostsCount);
            myStr.AppendLine("ExternalHvHostsCount: " + ExternalHvHostsCount);
            myStr.AppendLine("CloudCriticalAlertsCount: " + CloudCriticalAlertsCount);
            myStr.AppendLine("HvHostCriticalAlertsCount: " + HvHostCriticalAlertsCount);
            myStr.AppendLine("VmCriticalAlertsCount: " + VmCriticalAlertsCount);
            myStr.AppendLine("CloudWarningAlertsCount: " + CloudWarningAlertsCount);
            myStr.AppendLine("HvHostWarningAlertsCount: " + HvHostWarningAlertsCount);
            myStr.AppendLine("VmWarningAlertsCount: " + VmWarningAlertsCount);
            return myStr.ToString();
        }
        public int TotalVmmCount { get; set; }
        public int UnreachableVmmCount { get; set; }
        public int TotalCloudCount { get; set; }
        public int PairedCloudCount { get; set; }
        public int TestedCloudCount { get; set; }
        public int FailedOverCloudCount { get; set; }
        public int TotalVmCount { get; set; }
        public int ProtectedVmCount { get; set; }
        public int VmReplicationCountHealthy { get; set; }
        public int VmReplicationCountWarning { get; set; }
        public int VmReplicationCountCritical { get; set; }
        public int TestedVmCount { get; set; }
        public int FailedOverVmCount { get; set; }
        public int TotalHvHostCount { get; set; }
        public int OnPremiseHvHostCount { get; set; }
        public int UnhealthyHvHostsCount { get; set; }
        public int ExternalHvHostsCount { get; set; }
        public int CloudCriticalAlertsCount { get; set; }
        public int HvHostCriticalAlertsCount { get; set; }
        public int VmCriticalAlertsCount { get; set; }
        public int CloudWarningAlertsCount { get; set; }
        public int HvHostWarningAlertsCount { get; set; }
        public int VmWarningAlertsCount { get; set; }
    }

    [DataContract]
    public class CheckServiceHealthDetails : BaseSrsDataContract
    {
        [DataMember]
        public Dictionary<string, string> ProviderInputBlobs { get; set; }

        public CheckServiceHealthDetails() { }
    }

    /// <summary>
    /// Class that contains all the input required to get the Storage container SAS
    /// details to publish the certificate from VM to storage container. This class
    /// is used to pass the parameters from Ux to RP.
    /// </summary>
    public class HVRAzureExtensionCheckServiceHealthDetails : BaseSrsDataContract
    {
        public HVRAzureExtensionCheckServiceHealthDetails()
        {
            UseAadAuthentication = false;
        }

        /// <summary>
        /// VMM Id
        /// </summary>
        [DataMember(Order = 0)]
        public string VmmId { get; set; }

        /// <summary>
        /// Cloud Id
        /// </summary>
        [DataMember(Order = 0)]
        public string CloudId { get; set; }

        /// <summary>
        /// The container certificate associated with SAS container URI
        /// </summary>
        [DataMember(Order = 0)]
        public string PublicContainerCert { get; set; }

        /// <summary>
        /// Specifies is responsible for selecting auth mechanism to be used by DRA agents to access SAS URIs and KeyVaults hosting parameters files for calls which don't go through EI/EE registered URLs.
        /// </summary>
        [DataMember(Order = 1)]
        public bool UseAadAuthentication { get; set; }
    }
}
