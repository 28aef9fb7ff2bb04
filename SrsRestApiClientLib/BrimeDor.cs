using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace SrsRestApiClientLib
{
    public static class BrimeDor
    {
        #region Public methods

        /// <summary>
        /// Discover vCenter existing in a subscription under certain system service provider
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="inputBlob">Input blob</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string DiscoverVCenter(string configurationServerId, string inputBlob, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = DiscoverVCenterAsync(configurationServerId, inputBlob, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Discover vCenter existing in a subscription under certain system service provider
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="inputBlob">Input blob</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails DiscoverVCenterAsync(string configurationServerId, string inputBlob, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).DiscoverVCenter(configurationServerId, inputBlob);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Sets the nat ip associated with process server
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="inputBlob">Input blob</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string SetProcessServerNatIp(string configurationServerId, string inputBlob, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = SetProcessServerNatIpAsync(configurationServerId, inputBlob, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Sets the nat ip associated with process server
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="inputBlob">Input blob</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails SetProcessServerNatIpAsync(string configurationServerId, string inputBlob, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).SetProcessServerNatIp(configurationServerId, inputBlob);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Enumerate all existing vCenters in current subscription
        /// </summary>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>vCenters in the subscription.</returns>
        public static List<SrsDataContract.VCenterDetails> EnumerateAllVCentersInSubscription(SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).EnumerateAllVCentersInSubscription();
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Register the E2E brimeDorFabric
        /// </summary>
        /// <param name="fabricInformation">the fabric object we want to register</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string RegisterE2EBrimedorFabric(SrsDataContract.BrimeDorE2ERegistrationInformation fabricInformation, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = RegisterE2EBrimedorFabricAsync(fabricInformation, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Register the E2E brimeDorFabric
        /// </summary>
        /// <param name="fabricInformation">the fabric object we want to register</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails RegisterE2EBrimedorFabricAsync(SrsDataContract.BrimeDorE2ERegistrationInformation fabricInformation, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).RegisterE2EBrimedorFabric(fabricInformation);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Unregister the E2E brimeDorFabric
        /// </summary>
        /// <param name="fabricId">Id of the fabric</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string UnRegisterE2EBrimedorFabric(string fabricId, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = UnRegisterE2EBrimedorFabricAsync(fabricId, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Unregister the E2E brimeDorFabric
        /// </summary>
        /// <param name="fabricId">Id of the fabric</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails UnRegisterE2EBrimedorFabricAsync(string fabricId, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).UnRegisterE2EBrimedorFabric(fabricId);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Report E2E BrimeDorFabric Discovery Data to Srs
        /// </summary>
        /// <param name="fabricId">Id of the fabric</param>
        /// <param name="fabricDetails">Fabric info for discovery</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string ReportE2EBrimeDorFabricDataToSrs(string fabricId, SrsDataContract.BrimeDorE2EFabricDetails fabricDetails, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = ReportE2EBrimeDorFabricDataToSrsAsync(fabricId, fabricDetails, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Report E2E BrimeDorFabric Discovery Data to Srs
        /// </summary>
        /// <param name="fabricId">Id of the fabric</param>
        /// <param name="fabricDetails">Fabric info for discovery</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails ReportE2EBrimeDorFabricDataToSrsAsync(string fabricId, SrsDataContract.BrimeDorE2EFabricDetails fabricDetails, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).ReportE2EBrimeDorFabricDataToSrs(fabricId, fabricDetails);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// GetE2EBrimeDorSubscriptionDetails
        /// </summary>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Subscription details.</returns>
        public static SrsDataContract.BrimeDorE2ESubscriptionDetails GetE2EBrimeDorSubscriptionDetails(SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).GetE2EBrimeDorSubscriptionDetails();
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Discover and protect physical machines
        /// </summary>
        /// <param name="fabricId">Fabric id</param>
        /// <param name="cloudId">Cloud id</param>
        /// <param name="friendlyName">Friendly name to be given to protected item</param>
        /// <param name="profileId">Profile id like retention policy</param>
        /// <param name="replicationProviderId">Provider id of the protection provider</param>
        /// <param name="fabricAdapterBlob">Inputs for brimedor discovery and protection</param>
        /// <param name="providerBlob">Provider specific inputs</param>
        /// <param name="srsCreds">Credentials for SDK call </param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails DiscoverAndProtectPhysicalMachine(string fabricId, string cloudId, string friendlyName, string profileId,
            string replicationProviderId, string fabricAdapterBlob, string providerBlob, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).DiscoverAndProtectPhysicalMachine(fabricId, cloudId, friendlyName, profileId,
                    replicationProviderId, fabricAdapterBlob, providerBlob);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Remove vCenter
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="vCenterId">Id of the vCenter to be deleted</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string RemoveVCenter(string configurationServerId, string vCenterId, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = RemoveVCenterAsync(configurationServerId, vCenterId, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Remove vCenter
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="vCenterId">Id of the vCenter to be deleted</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails RemoveVCenterAsync(string configurationServerId, string vCenterId, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).RemoveVCenter(configurationServerId, vCenterId);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Update vCenter
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="inputBlob">Input properties to be updated</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string UpdateVCenter(string configurationServerId, string inputBlob, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = UpdateVCenterAsync(configurationServerId, inputBlob, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Update vCenter
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="inputBlob">Input properties to be updated</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails UpdateVCenterAsync(string configurationServerId, string inputBlob, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).UpdateVCenter(configurationServerId, inputBlob);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Creates Config server
        /// </summary>
        /// <param name="configServerDetails">Config server details</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string CreateConfigSever(SrsDataContract.CreateConfigServerInput configServerDetails, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = CreateConfigSeverAsync(configServerDetails, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Creates Config server
        /// </summary>
        /// <param name="configServerDetails">Config server details</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails CreateConfigSeverAsync(SrsDataContract.CreateConfigServerInput configServerDetails, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).CreateConfigSever(configServerDetails);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Creates Master Target
        /// </summary>
        /// <param name="masterTargetDetails">Master Target details</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string CreateMasterTarget(SrsDataContract.CreateMasterTargetInput masterTargetDetails, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = CreateMasterTargetAsync(masterTargetDetails, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Creates Master Target
        /// </summary>
        /// <param name="masterTargetDetails">Master Target details</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails CreateMasterTargetAsync(SrsDataContract.CreateMasterTargetInput masterTargetDetails, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).CreateMasterTarget(masterTargetDetails);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Creates Process Server
        /// </summary>
        /// <param name="processServerDetails">Process Server details</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string CreateProcessServer(SrsDataContract.CreateProcessServerInput processServerDetails, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = CreateProcessServerAsync(processServerDetails, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Creates Process Server
        /// </summary>
        /// <param name="processServerDetails">Process Server details</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails CreateProcessServerAsync(SrsDataContract.CreateProcessServerInput processServerDetails, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).CreateProcessServer(processServerDetails);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Get config server connectivity details
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Connectivity details of the config server.</returns>
        public static SrsDataContract.ConfigServerConnectivityDetails GetConfigServerConnectivityDetails(string configurationServerId, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).GetConfigServerConnectivityDetails(configurationServerId);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Set connectivity type for config server
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="inputBlob">Input blob</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string SetConfigServerConnectivityType(string configurationServerId, string inputBlob, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = SetConfigServerConnectivityTypeAsync(configurationServerId, inputBlob, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Set connectivity type for config server
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="inputBlob">Input blob</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails SetConfigServerConnectivityTypeAsync(string configurationServerId, string inputBlob, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).SetConfigServerConnectivityType(configurationServerId, inputBlob);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Push update mobility service
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="cloudId">Id of the cloud</param>
        /// <param name="vmId">Id of the VM</param>
        /// <param name="updateMobilityServiceInput">Update mobility service input</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string PushUpdateMobilityService(string configurationServerId, string cloudId, string vmId, SrsDataContract.BrimeDorUpdateMobilityServiceInput updateMobilityServiceInput, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = PushUpdateMobilityServiceAsync(configurationServerId, cloudId, vmId, updateMobilityServiceInput, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Push update mobility service
        /// </summary>
        /// <param name="configurationServerId">Id of the configuration server</param>
        /// <param name="cloudId">Id of the cloud</param>
        /// <param name="vmId">Id of the VM</param>
        /// <param name="updateMobilityServiceInput">Update mobility service input</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsDataContract.SrsJobDetails PushUpdateMobilityServiceAsync(string configurationServerId, string cloudId, string vmId, SrsDataContract.BrimeDorUpdateMobilityServiceInput updateMobilityServiceInput, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).PushUpdateMobilityService(configurationServerId, cloudId, vmId, updateMobilityServiceInput);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        #endregion Public methods
    }
}
