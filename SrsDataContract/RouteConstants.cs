namespace SrsDataContract
{
    /// <summary>
    /// This class represents the route constants supported by SRS Rest API service.
    /// </summary>
    public static class RouteConstants
    {
        /// <summary>
        /// All the SRS REST API contracts start with the below prefix.
        /// </summary>
        public const string SrsRestApiRoutePrefix = "SrsRestApi";

        /// <summary>
        /// Represents the templates defined in VaultUpgradeApiContract.cs
        /// </summary>
        public static class VaultUpgradeRestApi
        {
            /// <summary>
            /// Checks prerequisites for migrating to ASR Unified Control Plane from MySite.
            /// </summary>
            public const string CheckPrereqsForUpgradeTemplate =
                "resources/{resourceId}/checkPrereqsForUpgrade";

            /// <summary>
            /// Replicates routing information from MySite to the new ACP for ASR.
            /// </summary>
            public const string UpgradePreActionTemplate =
                "resources/{resourceId}/upgradePreAction";

            /// <summary>
            /// Sets the vault for migration and restarts agents and processes.
            /// </summary>
            public const string UpgradeActionTemplate =
                "resources/{resourceId}/upgradeAction";

            /// <summary>
            /// Cleans vault of all unused information and artifacts.
            /// Also changes the stack type of the vault.
            /// </summary>
            public const string UpgradePostActionTemplate =
                "resources/{resourceId}/upgradePostAction";
        }

        /// <summary>
        /// Represents the templates defined in CloudApiContract.cs
        /// </summary>
        public static class CloudRestApi
        {
            /// <summary>
            /// Represents the Json template for getting rp fabric details between two VMMs.
            /// </summary>
            public const string GetRpFabricDetailsTemplate =
                "subscription/Primaryvmm/{primaryVmmId}/Secondaryvmm/{secondaryVmmId}/rpfabricdetails/all";

            /// <summary>
            /// Represents the Json template for pairing (extended version).
            /// </summary>
            public const string PairCloudsExTemplate =
                "subscription/vmm/{vmmId}/cloud/{cloudId}/startpairingex";

            /// <summary>
            /// Represents the Json template for unpairing (extended version).
            /// </summary>
            public const string UnpairCloudsExTemplate =
                "subscription/vmm/{vmmId}/cloud/{cloudId}/startunpairingex";

            /// <summary>
            /// Represents the Json template for modifying pairing for DR14 scenarios.
            /// </summary>
            public const string ModifyCloudPairingExTemplate =
                "subscription/vmm/{vmmId}/cloud/{cloudId}/modifypairingex";

            /// <summary>
            /// Represents the Json template for purging cloud pair.
            /// </summary>
            public const string PurgeCloudPairTemplate =
                "subscription/vmm/{vmmId}/cloud/{cloudId}/purgecloudpair";

            /// <summary>
            /// Represents the Json template for purging cloud.
            /// </summary>
            public const string PurgeCloudTemplate =
                "subscriptions/vmm/{fabricId}/cloud/{containerId}/PurgeCloud";

            /// <summary>
            /// Represents the call to get the clouds details in the subscription.
            /// </summary>
            public const string GetCloudDetailsTemplate =
                "subscription/fabric/{fabricId}/cloud/{cloudId}/getclouddetails";
        }

        /// <summary>
        /// Represents the templates defined in DraJobApiContract.cs
        /// </summary>
        public static class DraJobApi
        {
            /// <summary>
            /// Represents the call to reset inprogress jobs.
            /// </summary>
            public const string ResetInProgressJobsTemplate =
                "subscription/vmm/resetInProgressJobs";

            /// <summary>
            /// Represents the call to get new(dirty) jobs.
            /// </summary>
            public const string GetNewJobsTemplate = "subscription/vmm/newJobs/count/{maxJobCount}";

            /// <summary>
            /// Represents the call to get new(dirty) jobs.
            /// </summary>
            public const string GetNewJobsByIdTemplate = "subscription/vmm/getNewJobsById";

            /// <summary>
            /// Represents the call to update job status in SRS.
            /// </summary>
            public const string UpdateJobTemplate = "subscription/vmm/jobs/{jobId}";

            /// <summary>
            /// Represents the call to fail recent jobs in the primary DRA.
            /// </summary>
            public const string FailJobsTemplate = "subscription/vmm/failjobs";
        }

        /// <summary>
        /// Represents the templates defined in ErrorRestApi.cs
        /// </summary>
        public static class ErrorRestApi
        {
            /// <summary>
            /// Represents Json template to relay client side HTML 5 Javascript context errors to 
            /// Infra Fabric (IRIS).
            /// </summary>
            public const string RelayClientErrorsTemplate =
                "subscription/vmm/{vmmId}/RelayClientErrors";
        }

        /// <summary>
        /// Represents the templates defined in FabricLayoutApiContract.cs
        /// </summary>
        public static class FabricLayoutApi
        {
            /// <summary>
            /// Represents Json template to get fabric layout.
            /// </summary>
            public const string GetFabricLayoutTemplate =
                "subscription/dra/layout/fabric/get";

            /// <summary>
            /// Represents JSON template to update fabric layout.
            /// </summary>
            public const string UpdateFabricLayoutTemplate =
                "subscription/dra/layout/fabric/update";

            /// <summary>
            /// Represents JSON template to refresh fabric layout.
            /// </summary>
            public const string RefreshFabricLayoutTemplate =
                "subscription/{siteId}/{draId}/layout/fabric/refresh";

            /// <summary>
            /// Represents JSON template to get DRA settings.
            /// </summary>
            public const string GetDraSettingsTemplate =
                "subscription/dra/settings/get";
        }

        /// <summary>
        /// Represents the templates defined in HeartBeatApi.cs
        /// </summary>
        public static class HeartBeatApi
        {
            /// <summary>
            /// Represents the heart-beat call.
            /// </summary>
            public const string DoHeartBeatTemplate =
                "subscription/vmm/IsTaskAvailable";
        }

        /// <summary>
        /// Represents the templates defined in HvrHostApi.cs
        /// </summary>
        public static class HvrHostRestApi
        {
            /// <summary>
            /// Represents JSON end target template to get detils of all the HvHosts the subscription.
            /// </summary>
            public const string GetDetailsForAllHvHostsTemplate =
                "subscriptions/hvhost/all";
        }

        /// <summary>
        /// Represents the templates defined in BrimeDorApi.cs
        /// </summary>
        public static class BrimeDorRestApi
        {
            /// <summary>
            /// Represents JSON template for discovering a vCenter.
            /// </summary>
            public const string DiscoverVCenterTemplate =
                "subscriptions/{configurationServerId}/DiscoverVCenter";

            /// <summary>
            /// Represents JSON template for failing over a process server.
            /// </summary>
            public const string FailoverProcessServerTemplate =
                "subscriptions/{configurationServerId}/failoverprocessserver";

            /// <summary>
            /// Represents the JSON template that can be used to set the NAT ip for the process server
            /// (in case PS is behind CS).
            /// </summary>
            public const string SetProcessServerNatIpTemplate =
                "subscriptions/{configurationServerId}/SetProcessServerNatIp";

            /// <summary>
            /// Represents JSON template to enumerate all vcenter servers in a subscription.
            /// </summary>
            public const string EnumerateAllVCentersInSubscriptionTemplate =
                "subscription/vcenters/all";

            /// <summary>
            /// Represents the JSON for registering the BrimeDor centric E2E fabric to Srs.
            /// </summary>
            public const string RegisterE2EBrimedorFabricTemplate =
    "subscription/brimedor/register";

            /// <summary>
            /// Represents JSON for unregistering BrimeDor centric E2E fabric from SRS.
            /// </summary>
            public const string UnRegisterE2EBrimedorFabricTemplate =
                "subscription/brimedor/{fabricId}/unregister";

            /// <summary>
            /// Represents the JSON contract for reporting E2E BrimeDor fabric data to the SRS agent.
            /// </summary>
            public const string ReportE2EBrimeDorFabricDataToSrsTemplate =
                "subscription/brimedor/{fabricId}/reportdata";

            /// <summary>
            /// Represents JSON contract routing prefix for 
            /// getting details for all brimedor e2e stitched fabrics.
            /// </summary>
            public const string GetE2EBrimeDorSubscriptionDetailsTemplate =
                "subscription/brimedor/getsubscriptiondetails";

            /// <summary>
            /// Represents contract to discover and protect an physical server to a protection profile.
            /// </summary>
            public const string DiscoverAndProtectPhysicalMachineTemplate =
                "subscriptions/vmm/{vmmId}/cloud/{cloudId}/name/{friendlyName}/profile/{profileId}/" +
                "DiscoverAndProtectPhysicalMachine";

            /// <summary>
            /// Represents the JSON contract for removing a vcenter.
            ///
            /// NOTE: DRA is no longer involved in bubbling this request down.
            /// </summary>
            public const string RemoveVCenterTemplate =
                "subscriptions/{configurationServerId}/RemoveVCenter/{vCenterId}";

            /// <summary>
            /// Represents JSON contract to update the server.
            /// NOTE: DRA is no longer involved in bubbling this request down and also
            ///       only credentials get updated on the config server.
            /// </summary>
            public const string UpdateVCenterTemplate =
                "subscriptions/{configurationServerId}/UpdateVCenter";

            /// <summary>
            /// Represents JSON template to create config server in an brimedor container (VI/VIPlus).
            /// </summary>
            public const string CreateConfigSeverTemplate =
                "subscriptions/brimedor/createconfigurationserver";

            /// <summary>
            /// Represents JSON template to create master target in an brimedor container (VI/VIPlus). 
            /// </summary>
            public const string CreateMasterTargetTemplate =
                "subscriptions/brimedor/createmastertarget";

            /// <summary>
            /// Represents JSON template to create process server in an brimedor container (VI/VIPlus). 
            /// </summary>
            public const string CreateProcessServerTemplate =
                "subscriptions/brimedor/createprocessserver";

            /// <summary>
            /// Represents JSON target template to retrieve Config server connectivity information
            /// </summary>
            public const string GetConfigServerConnectivityDetailsTemplate =
                "subscriptions/{configurationServerId}/getconfigserverconnectivitydetails";

            /// <summary>
            /// Represents JSON target template to set Config server connectivity type
            /// </summary>
            public const string SetConfigServerConnectivityTypeTemplate =
                "subscriptions/{configurationServerId}/setconfigserverconnectivitytype";

            /// <summary>
            /// Represents JSON target template to update mobility service for Azure virtual machine's availability set
            /// </summary>
            public const string PushUpdateMobilityServiceTemplate =
                "subscriptions/{configurationServerId}/container/{containerId}/vm/{vmId}/" +
                "pushupdatemobilityservice";
        }

        /// <summary>
        /// Represents the templates defined in LogicalNetworkApiContract.cs
        /// </summary>
        public static class LogicalNetworkRestApi
        {
            /// <summary>
            /// Represents the Json template for getting details for all logical networks of a vmm.
            /// </summary>
            public const string GetAllLogicalNetworksTemplate =
                "subscription/vmm/{vmmId}/logicalnetwork/all?Mode=Synchronous";

            /// <summary>
            /// Represents the Json template for fetching all LogicalNetwork Model
            /// </summary>
            public const string EnumerateAllLogicalNetworksTemplate =
                "subscription/vmm/{vmmId}/logicalnetwork/all";

            /// <summary>
            /// Represents the JSON template for call to get unmapped logical networks.
            /// </summary>
            public const string GetUnmappedLogicalNetworksTemplate =
                "subscription/vmm/{vmmId}/unmappedlogicalnetworks";
        }

        /// <summary>
        /// Represents the templates defined in MonitoringEventApi.cs
        /// </summary>
        public static class MonitoringEventRestApi
        {
            /// <summary>
            /// Represents the JSON template for filtering the monitoring events.
            /// </summary>
            public const string EnumerateMonitoringEventsTemplate =
                "subscription/monitoringevents";

            /// <summary>
            /// Represents the JSON template for getting vm monitoring eventdetails.
            /// </summary>
            public const string GetVmMonitoringEventDetailsTemplate =
                "subscription/vmmonitoringeventdetails/{uniqueId}";

            /// <summary>
            /// Represents the JSON template for getting server monitoring eventdetails.
            /// </summary>
            public const string GetServerMonitoringEventDetailsTemplate =
                "subscription/servermonitoringeventdetails/{uniqueId}";

            /// <summary>
            /// Represents the JSON template for getting Agent monitoring event Details.
            /// </summary>
            public const string GetAgentMonitoringEventDetailsTemplate =
                "subscription/agentmonitoringeventdetails/{uniqueId}";

            /// <summary>
            /// Represents the ClientRequestTemplate for Configuring Email.
            /// </summary>
            public const string ConfigureEmailTemplate =
                "subscriptions/monitoringconfigureemail";

            /// <summary>
            /// Represents the JSON template for getting configured email settings.
            /// </summary>
            public const string GetEmailSettingsTemplate =
                "subscription/monitoringemailsettings";

            /// <summary>
            /// Represents the JSON template for getting MonitoringCatalyst status  counts
            /// in the current subscription.
            /// </summary>
            public const string
                GetMonitoringEventStatusCountsInSubscriptionTemplate =
                    "subscriptions/monitoringrecenteventscounts";
        }

        /// <summary>
        /// Represents the templates defined in ProtectedEntityFabricConfigurationApiContract.cs
        /// </summary>
        public static class ProtectedEntityFabricConfigurationApi
        {
            /// <summary>
            /// Represents Json template to update protected entities fabric configuration.
            /// </summary>
            public const string UpdateProtectedEntitiesFabricConfigurationTemplate =
                "subscription/dra/protectedentityfabricconfig/update";

            /// <summary>
            /// Represents the call to get protected entities on the fabric.
            /// </summary>
            public const string GetFabricProtectedEntitiesTemplate =
                "subscription/dra/fabricprotectedentities/get";
        }

        /// <summary>
        /// Represents the templates defined in ProtectionProfileApi.cs
        /// </summary>
        public static class ProtectionProfileRestApi
        {
            /// <summary>
            /// Represents the JSON template for enumeration of protection profiles.
            /// </summary>
            public const string EnumerateProtectionProfilesTemplate =
                "subscription/protectionprofiles";

            /// <summary>
            /// Represents the JSON template for creating protection profile.
            /// </summary>
            public const string CreateProtectionProfileTemplate =
                "subscription/protectionprofile/create";

            /// <summary>
            /// Represents the JSON template for modifying protection profile.
            /// </summary>
            public const string ModifyProtectionProfileTemplate =
                "subscription/protectionprofile/{profileId}/modify";

            /// <summary>
            /// Represents the JSON template for deleting protection profile.
            /// </summary>
            public const string DeleteProtectionProfileTemplate =
                  "subscription/protectionprofile/{profileId}/delete";

            /// <summary>
            /// Represents the JSON template for associating the container to protection profile.
            /// </summary>
            public const string AssociateProtectionProfileTemplate =
                "subscription/profile/{profileId}/associate";

            /// <summary>
            /// Represents the JSON template for dissociating the container to protection profile.
            /// </summary>
            public const string DissociateProtectionProfileTemplate =
                "subscription/profile/{profileId}/dissociate";

            /// <summary>
            /// Represents the JSON template for purging protection profile association.
            /// </summary>
            public const string PurgeProtectionProfileAssociationTemplate =
                "subscription/profile/{profileId}/purge";

            /// <summary>
            /// Represents the jSON template for creating and associating the container to protection profile.
            /// </summary>
            public const string CreateAndAssociateProtectionProfileTemplate =
                "subscription/profile/createandassociate";

            /// <summary>
            /// Represents the JSON template for dissociating the container and deleting.
            /// the protection profile
            /// </summary>
            public const string DissociateAndDeleteProtectionProfileTemplate =
                "subscription/profile/{profileId}/dissociateanddelete";

            /// <summary>
            /// Represents the JSON template for purging association and deleting
            /// the protection profile
            /// </summary>
            public const string PurgeAssociationAndDeleteProtectionProfileTemplate =
                "subscription/profile/{profileId}/purgeanddelete";
        }

        /// <summary>
        /// Represents the templates defined in RecoveryPlanApi.cs
        /// </summary>
        public static class RecoveryPlanRestApi
        {
            /// <summary>
            /// Represents the call to enumerate all RPs in the subscription.
            /// </summary>
            public const string EnumerateAllRpsInSubscriptionTemplate =
                "subscription/rp/all";

            /// <summary>
            /// Represents the JSON template for details of a RP.
            /// </summary>
            public const string GetRecoveryPlanDetailsTemplate =
                "subscription/rp/{rpId}/details";

            /// <summary>
            /// Represents the JSON template for schema of a RP.
            /// </summary>
            public const string GetRecoveryPlanSchemaTemplate =
                "subscription/rp/{rpId}/schema";

            /// <summary>
            /// Represents the JSON template for vmlist of a RP.
            /// </summary>
            public const string GetRecoveryPlanVMListTemplate =
                "subscription/rp/{rpId}/vmlist";

            /// <summary>
            /// Represents the JSON template for test failover data of a RP.
            /// </summary>
            public const string GetRpTestFailoverDataTemplate =
                "subscription/rp/{rpId}/{sourceVmmId}/{targetVmmId}/testfailoverdata";

            /// <summary>
            /// Represents the JSON template for deleting recovery plans
            /// </summary>
            public const string DeleteRecoveryPlanTemplate =
                "subscription/recoveryplan/{rpId}/delete";

            /// <summary>
            /// Represents the Json template for migrating the recovery plan provider fabric id.
            /// </summary>
            public const string MigrateRecoveryPlanTemplate =
                "subscription/recoveryplan/{rpId}/migrate";

            /// <summary>
            /// Represents the Json template for save recovery plan.
            /// </summary>
            public const string SaveRecoveryPlanTemplate =
                "subscription/recoveryPlan/save";

            /// <summary>
            /// Represents the call to failover Recovery Plan.
            /// </summary>
            public const string FailoverRecoveryPlanTemplate =
                 "subscription/rp/execute";

            /// <summary>
            /// Represents the JSON template for test failover cleanup for recovery plan.
            /// </summary>
            public const string TestFailoverCleanupRecoveryPlanTemplate =
                "subscription/recoveryplan/{recoveryPlanId}/TestFailoverCleanup";

            /// <summary>
            /// Represents the JSON template for commit DR-26 failover recovery plans.
            /// </summary>
            public const string ExecuteCommitRecoveryPlanTemplate =
                "subscription/rp/{rpId}/commit";

            /// <summary>
            /// Represents the JSON template for reverse replication of recovery plans.
            /// </summary>
            public const string ExecuteReverseReplicationRecoveryPlanTemplate =
                "subscription/rp/{rpId}/reversereplication";
        }

        /// <summary>
        /// Represents the templates defined in ReplicationGroupApi.cs
        /// </summary>
        public static class ReplicationGroupRestApi
        {
            /// <summary>
            /// Represents finalize failback Json template
            /// </summary>
            public const string FinalizeFailbackTemplate =
                "subscription/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/FinalizeFailback";

            /// <summary>
            /// Represents reprotect replication group Json template
            /// </summary>
            public const string ReprotectReplicationGroupTemplate =
                "subscription/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/" +
                "ReprotectReplicationGroup";

            /// <summary>
            /// Represents Switch Replication Group Protection Json template
            /// </summary>
            public const string SwitchReplicationGroupProtectionTemplate =
                "subscription/vmm/{fabricId}/cloud/{containerId}/replicationGroupId/" +
                "{replicationGroupId}/SwitchReplicationGroupProtection";
        }


        /// <summary>
        /// Represents the templates defined in ResourceSettingRestApi.cs
        /// </summary>
        public static class ResourceSettingRestApi
        {
            /// <summary>
            /// Represents the Json template for getting urls for providing feedback.
            /// </summary>
            public const string GetFeedbackForResourceTemplate =
                "subscription/{feedbackName}/GetFeedbackForResource";

            /// <summary>
            /// Represents the Json template for updating urls for providing feedback.
            /// </summary>
            public const string UpdateFeedbackForResourceTemplate =
                "subscription/UpdateFeedbackForResource";
        }

        /// <summary>
        /// Represents the templates defined in SanApiContract.cs
        /// </summary>
        public static class SanRestApi
        {
            /// <summary>
            /// Represents the Json template for enumerating details of storage arrays
            /// in a subscription.
            /// </summary>
            public const string EnumerateStorageArraysInSubscriptionTemplate =
                "subscription/EnumerateStorageArraysInSubscription";

            /// <summary>
            /// Represents the Json template for enumerating details of storage arrays
            /// in a fabric.
            /// </summary>
            public const string EnumerateStorageArraysTemplate =
                "subscription/vmm/{fabricId}/EnumerateStorageArrays";

            /// <summary>
            /// Represents the Json template for getting details of specified storage array.
            /// </summary>
            public const string GetStorageArrayTemplate =
                "subscription/GetStorageArray";

            /// <summary>
            /// Represents the Json template for getting details of specified storage pool.
            /// </summary>
            public const string GetStoragePoolTemplate =
                "subscription/GetStoragePool";

            /// <summary>
            /// Represents the Json template for getting details of available storage pools.
            /// </summary>
            public const string GetAvailableStoragePoolsTemplate =
                "subscription/vmm/{sourceFabricId}/GetAvailableStoragePools";

            /// <summary>
            /// Represents the Json template for pairing storage pools.
            /// </summary>
            public const string PairStoragePoolsTemplate =
                "subscription/PairStoragePools";

            /// <summary>
            /// Represents the Json template for unpairing storage pools.
            /// </summary>
            public const string UnpairStoragePoolsTemplate =
                "subscription/UnpairStoragePools";

            /// <summary>
            /// Represents the Json template to enable replication group protection.
            /// </summary>
            public const string EnableReplicationGroupProtectionTemplate =
                "subscriptions/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/" +
                "EnableReplicationGroupProtection";

            /// <summary>
            /// Represents the Json template to disable replication group protection.
            /// </summary>
            public const string DisableReplicationGroupProtectionTemplate =
                "subscriptions/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/" +
                "DisableReplicationGroupProtection";

            /// <summary>
            /// Represents the Json template to failover replication group protection.
            /// </summary>
            public const string FailoverProtectedReplicationGroupTemplate =
                "subscriptions/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/" +
                "FailoverProtectedReplicationGroup";

            /// <summary>
            /// Represents the Json template to reverse replication group protection.
            /// </summary>
            public const string ReverseProtectedReplicationGroupTemplate =
                "subscriptions/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/" +
                "ReverseProtectedReplicationGroup";

            /// <summary>
            /// Represents the Json template to purge protected replication group.
            /// </summary>
            public const string PurgeProtectedReplicationGroupTemplate =
                "subscriptions/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/" +
                "PurgeProtectedReplicationGroup";

            /// <summary>
            /// Represents the Json template to enumerate protected replication groups.
            /// </summary>
            public const string GetFabricReplicationGroupTemplate =
                "subscription/GetFabricReplicationGroup";

            /// <summary>
            /// Represents the Json template to enumerate all unprotected volumes.
            /// </summary>
            public const string EnumerateAllLunsTemplate =
                "subscription/EnumerateAllLuns";

            /// <summary>
            /// Represents the Json template for retrieving storage entity.
            /// </summary>
            public const string GetLunTemplate =
                "subscription/GetLun";

            /// <summary>
            /// Represents the Json template to enumerate all unprotected replication groups.
            /// </summary>
            public const string EnumerateAllFabricReplicationGroupTemplate =
                "subscription/EnumerateAllFabricReplicationGroup";
        }

        /// <summary>
        /// Represents the templates defined in SrsJobApiContract.cs
        /// </summary>
        public static class SrsJobApi
        {
            /// <summary>
            /// Represents the JSON template for Getting job details.
            /// </summary>
            public const string GetSrsJobDetailsTemplate =
                "srsjob/{jobId}";
        }

        /// <summary>
        /// Represents the templates defined in StorageMappingApi.cs
        /// </summary>
        public static class StorageMappingRestApi
        {
            /// <summary>
            /// Represents the Json template for enumerating all classifications
            /// in a site.
            /// </summary>
            public const string EnumerateAllClassificationsTemplate =
                "subscription/vmm/{vmmId}/classification/all";

            /// <summary>
            /// Represents the Json template for enumerating all classification
            /// pairs between two sites
            /// </summary>
            public const string EnumerateAllClassificationPairsTemplate =
                "subscription/SourceVmm/{sourceVmmId}/TargetVmm/{targetVmmId}/ClassificationPair/all";

            /// <summary>
            /// Represents the Json template for pairing storage classifications.
            /// </summary>
            public const string PairClassificationsTemplate =
                "subscription/vmm/{vmmId}/classification/{classificationId}/PairClassifications";

            /// <summary>
            /// Represents the Json template for unpairing storage classifications.
            /// </summary>
            public const string UnpairClassificationsTemplate =
                "subscription/vmm/{vmmId}/classification/{classificationId}/UnpairClassifications";

        }

        /// <summary>
        /// Represents the templates defined in SubscriptionSearchApiContract.cs
        /// </summary>
        public static class SubscriptionRestApi
        {
            /// <summary>
            /// Represents the Json template for the protected vms count in subscription.
            /// </summary>
            public const string GetProtectedVmCountInSubscriptionTemplate =
                "subscription/protectedvmcount";

            /// <summary>
            /// Represents the JSON template for getting protected VM and protected items count 
            /// from current subscription.
            /// </summary>
            public const string GetProtectedVmCountInSubscriptionExTemplate =
                "subscription/protectedvmcountex";

            /// <summary>
            /// Represents the JSON template for getting protected items count 
            /// from current subscription.
            /// </summary>
            public const string GetProtectedItemCountInSubscriptionTemplate =
                "subscription/protecteditemcount";

            /// <summary>
            /// Represents the Json template for the clouds in subscription.
            /// </summary>
            public const string EnumerateCloudsInSubscriptionTemplate =
                "subscription/clouds";

            /// <summary>
            /// Represents the Json template for the job status counts in subscription.
            /// </summary>
            public const string GetJobStatusCountsInSubscriptionTemplate =
                "subscription/jobstatuscounts/{timePeriod}";

            /// <summary>
            /// Represents the Json template for the entities with error detail in the subscription.
            /// </summary>
            public const string GetEntitiesWithErrorDetailInSubscriptionTemplate =
                "subscription/entitiesWithErrorDetails";

            /// <summary>
            /// Represents the Json template to update subscription state.
            /// </summary>
            public const string UpdateSubscriptionTypeToTestTemplate =
                "subscription/UpdateSubscriptionTypeToTest/{resourceId}";

            /// <summary>
            /// Represents the Json template to check service health.
            /// </summary>
            public const string CheckServiceHealthTemplate =
                "subscription/ServiceHealth";

            /// <summary>
            /// Represents call to fetch extended subscription properties stored.
            /// </summary>
            public const string FetchPropertyExTemplate = "subscription/fetchpropertyex";

            /// <summary>
            /// Represents call to store extended subscription property.
            /// </summary>
            public const string StorePropertyExTemplate = "subscription/storepropertyex";

            /// <summary>
            /// Represents call to update extended subscription property.
            /// </summary>
            public const string UpdatePropertyExTemplate = "subscription/updatepropertyex";

            /// <summary>
            /// Represents call to remove extended subscription property.
            /// </summary>
            public const string RemovePropertyExTemplate = "subscription/removepropertyex";
        }

        /// <summary>
        /// Represents the templates defined in TenantApi.cs which are needed for SRS
        /// functioning.
        ///
        /// These include sites & vmms managed by DRA.
        /// </summary>
        public static class TenantApi
        {
            /// <summary>
            /// Represents Json template for register call to register the vmm.
            /// </summary>
            public const string RegisterVmmTemplate =
                "vmm/register";

            /// <summary>
            /// Represents the Json template for site create call.
            /// </summary>
            public const string CreateSiteTemplate = "site/create";

            /// <summary>
            /// Represents the Json template to: 
            /// lookup the sites and vmms hosted by a DRA.
            /// </summary>
            public const string GetDraSignaturesInSiteTemplate =
                "site/getdrasignatures";

            /// <summary>
            /// Represents the Json template to register DRA.
            /// </summary>
            public const string RegisterDraTemplate = "dra/register";

            /// <summary>
            /// Represents the Json template to force purge DRA.
            /// </summary>
            public const string PurgeDraTemplate = "dra/purge";

            /// <summary>
            /// Represents the Json template to unregister DRA.
            /// </summary>
            public const string UnregisterDraTemplate = "dra/unregister";

            /// <summary>
            /// Represents the Json template to get Kek details for the vaults in a site.
            /// </summary>
            public const string GetKekDetailsForSiteTemplate = "site/{siteId}/kekDetails";
        }

        /// <summary>
        /// Represents the templates defined in VMNetworkRestApi.cs 
        /// </summary>
        public static class VMNetworkRestApi
        {
            /// <summary>
            /// Represents the Json template for getting details for all vmnetworks of a vmm.
            /// </summary>
            public const string GetAllVMNetworksTemplate =
                "subscription/vmm/{vmmId}/vmnetwork/all?Mode=Synchronous";

            /// <summary>
            /// Represents the Json template for fetching all VMNetwork Model
            /// </summary>
            public const string EnumerateAllVMNetworksTemplate =
                "subscription/vmm/{vmmId}/vmnetwork/all";

            /// <summary>
            /// Represents the JSON template for fetching all VMNetwork model with extended data.
            /// </summary>
            public const string EnumerateAllVMNetworksWithExtendedDetailsTemplate =
                "subscription/vmm/{vmmId}/vmnetwork/allextended";
            /// <summary>
            /// Represents the Json template for getting pair availability of a vmnetwork for given recovery site.
            /// </summary>
            public const string GetVMNetworkPairAvailabilityTemplate =
                "subscription/vmm/vmnetwork/pairavailability/{vmmId}/{vmNetworkId}/{recoveryVmmId}/{recoveryVMNetworkId}";

            /// <summary>
            /// Represents the Json template for getting vm network properties.
            /// </summary>
            public const string GetVMNetworkPropertiesTemplate =
                "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{vmId}/vmNetworkProperties";

            /// <summary>
            /// Represents the Json template for pairing a vmnetwork with another(start) - across all SRS versions.
            /// </summary>
            public const string PairVMNetworksTemplate =
                "subscription/vmm/{vmmId}/vmnetwork/{vmNetworkId}/startpairing";

            /// <summary>
            /// Represents the Json template for pairing a vmnetwork with Azure.
            /// </summary>
            public const string PairAzureVMNetworksTemplate =
                "subscription/vmm/{vmmId}/vmnetwork/{vmNetworkId}/startazurepairing";

            /// <summary>
            /// Represents the Json template for unpairing vmnetworks(start) - across all SRS versions.
            /// </summary>
            public const string UnpairVMNetworksTemplate =
                "subscription/vmm/{vmmId}/vmnetwork/{vmNetworkId}/startunpairing";

            /// <summary>
            /// Represents the JSON template for call to get unmapped vm networks.
            /// </summary>
            public const string GetUnmappedVMNetworksTemplate =
                "subscription/vmm/{vmmId}/unmappedvmnetworks";
        }

        /// <summary>
        /// Represents the templates defined in VirtualMachineApi.cs 
        /// </summary>
        public static class VMRestApi
        {
            #region 'Enumeration' APIs

            /// <summary>
            /// Represents the Json template for enumerating all protected VMs 
            /// in a cloud - version 1
            /// </summary>
            public const string EnumerateAllProtectedVMsTemplate =
                "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/ProtectedVMs";

            /// <summary>
            /// Represents the Json template for enumerating all unprotected VMs 
            /// in a cloud - version 1
            /// </summary>
            public const string EnumerateAllUnprotectedVMsTemplate =
                "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/UnprotectedVMs";

            /// <summary>
            /// Represents the Json template for enumerating unprotected VMs in a container,
            /// in a fabric (e.g. cloud in a VMM) - version 2
            /// </summary>
            public const string EnumerateUnprotectedVMsTemplate =
                "subscription/fabric/{fabricId}/container/{containerId}/vm/UnprotectedVMs";

            /// <summary>
            /// Represents the JSON template for the extended enumeration of unprotected VMs.
            /// </summary>
            public const string EnumerateUnprotectedVMsExTemplate =
                "subscription/fabric/{fabricId}/container/{containerId}/vm/UnprotectedVMsEx";

            #endregion

            #region VM actions

            /// <summary>
            /// Represents the Json template for VM actions  
            /// </summary>
            public const string UpdateVmActionsTemplate =
                "subscriptions/vmm/vm/vmactions";

            /// <summary>
            /// Represents the Json template for reverse replication of VMs 
            /// post failback.
            /// </summary> 
            public const string ReverseReplicationOnVMsPostFailoverTemplate =
                "subscriptions/vmm/{vmmId}/vm/{vmId}/reversereplicationpostfailover";

            /// <summary>
            /// Represents the Json template for cleaning up the test failover for a vm.
            /// </summary>
            public const string TestFailoverCleanupProtectedEntityTemplate =
                "subscription/fabric/{fabricId}/container/{containerId}/protectedentity/{entityId}/TestFailoverCleanup";

            /// <summary>
            /// Represents the Json template for failback protected entity.
            /// </summary>
            public const string FailbackProtectedEntityTemplate =
                "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{entityId}/FailbackProtectedEntity";

            /// <summary>
            /// Represents finalize failback Json template
            /// </summary>
            public const string FinalizeFailbackVmTemplate =
                "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{entityId}/FinalizeFailbackVm";

            /// <summary>
            /// Represents reprotect VM Json Template
            /// </summary>
            public const string ReprotectVmTemplate =
                "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{entityId}/ReprotectVm";

            /// <summary>
            /// Represents commit failover VM Json Template.
            /// </summary>
            public const string CommitFailoverVmTemplate =
                "subscriptions/vmm/{vmmId}/vm/{vmId}/CommitFailoverVm";
            /// <summary>
            /// Represents the VM action for completing initial replication.
            /// </summary>
            public const string CompleteInitialReplicationTemplate =
                "subscription/vmm/CompleteInitialReplication";

            /// <summary>
            /// Represents the VM action for completing resync.
            /// </summary>
            public const string CompleteResyncTemplate =
                "subscription/vmm/CompleteResync";

            /// <summary>
            /// Represents the VM action for completing restore.
            /// </summary>
            public const string CompleteRestoreTemplate =
                "subscription/vmm/CompleteRestore";

            /// <summary>
            /// Represents the VM action for enabling virtual machine protection.
            /// </summary>
            public const string EnableVmProtectionTemplate =
                "subscriptions/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/EnableVmProtection";

            /// <summary>
            /// Represents the EnableVirtualMachineProtection json template.
            /// </summary>
            public const string EnableVirtualMachineProtectionTemplate =
                "subscriptions/fabric/{fabricId}/container/{containerId}/vm/{vmId}/" +
                "profile/{profileId}/EnableVmProtection";

            /// <summary>
            /// Represents the MigrateVirtualMachineTemplate json template.
            /// </summary>
            public const string MigrateVirtualMachineTemplate =
                "subscriptions/fabric/{fabricId}/container/{containerId}/vm/{vmId}/" +
                "MigrateVirtualMachine";

            /// <summary>
            /// Represents the VM action for disabling vm protection.
            /// </summary>
            public const string DisableVmProtectionTemplate =
                "subscriptions/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/DisableVmProtection";

            /// <summary>
            /// Represents the Json template for managing VM protection.
            /// </summary>
            public const string ManageVmProtectionTemplate =
                "subscription/vmm/vm/ManageVmProtection";

            /// <summary>
            /// Represents the Json template for failover Vm asynchronously
            /// </summary>
            public const string FailoverVmTemplate =
                "subscription/failovervm";

            /// <summary>
            /// Represents the Json template for failback Vm asynchronously
            /// </summary>
            public const string FailbackVmTemplate =
                "subscription/failbackvm";

            /// <summary>
            /// Represents the Json template for purging  VMs 
            /// </summary> 
            public const string PurgeVmTemplate =
                "subscriptions/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/PurgeVm";

            /// <summary>
            /// Represents the Json template for repair vm replication
            /// </summary>
            public const string RepairVmReplicationTemplate =
                "subscription/vmm/vm/RepairVmReplication";
            #endregion

            #region EnumerateAndGetProtectionStateOFVM

            /// <summary>
            /// Represents the call to enumerate replication groups.
            /// </summary>
            public const string EnumerateProtectedReplicationGroupsTemplate =
                "subscription/EnumerateProtectedReplicationGroups";

            /// <summary>
            /// Represents the call to enumerate replication groups.
            /// </summary>
            public const string EnumerateProtectedReplicationGroupsInVaultTemplate =
                "subscription/EnumerateProtectedReplicationGroupsInVault";

            /// <summary>
            /// Represents the call to get details of a replication group.
            /// </summary>
            public const string GetProtectedReplicationGroupTemplate =
                "subscription/fabric/{fabricId}/container/{containerId}/group/{groupId}/GetProtectedReplicationGroup";


            /// <summary>
            /// Represents the call to enumerate unprotected replication groups.
            /// </summary>
            public const string EnumerateUnprotectedReplicationGroupsTemplate =
                "subscription/EnumerateUnProtectedReplicationGroups";

            /// <summary>
            /// Represents the call to enumerate protected entities.
            /// </summary>
            public const string EnumerateProtectedEntitiesTemplate =
                "subscription/vmm/{vmmId}/cloud/{cloudId}/EnumerateProtectedEntities";

            /// <summary>
            /// Represents the call to get the Protected entity details in the container.
            /// </summary>
            public const string GetProtectedEntityTemplate =
                "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/GetProtectedEntity";

            /// <summary>
            /// Represents the call to refresh protection health.
            /// </summary>
            public const string RefreshProtectionHealthTemlate =
                    "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/RefreshProtectionHealth";

            /// <summary>
            /// Represents the call to get test failover data for VMs not
            /// part of a recovery plan.
            /// </summary>
            public const string GetVmTestFailoverDataTemplate =
                "subscription/vmm/{vmmId}/vmtestfailoverdata";

            /// <summary>
            /// Represents JSON target template to get the vm network details.
            /// </summary>
            public const string GetConnectedVmNicDetailsExTemplate =
                "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{vmId}/" +
                "GetConnectedVmNicDetails";
            #endregion

            #region TestAndFailOverVm

            /// <summary>
            /// Represents the call to update VM PIT asynchronously
            /// </summary>
            public const string ChangePitVmTemplate =
                "subscription/vmm/vm/changepitvm";
            #endregion

            #region EnumerateSupportedVmRoleSizes

            /// <summary>
            /// Represents the call to get supported vm role sizes.
            /// </summary>
            public const string EnumerateSupportedVmRoleSizesTemplate =
                "subscription/vmm/vm/EnumerateSupportedVmRoleSizes";

            /// <summary>
            /// Represents the call to update Vm Properties.
            /// </summary>
            public const string UpdateVMPropertiesTemplate =
                "subscription/vmm/vm/updatevmproperties";
            #endregion

            #region Add VM to protected replication group

            /// <summary>
            /// Represents the Json template for Add vm to ProtectedReplicationGroup
            /// </summary>
            public const string AddVmToProtectedReplicationGroupTemplate =
                "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/Rg/{rgId}/AddVmToReplicationGroup";
            #endregion

            #region RemoveVmFromRG

            /// <summary>
            /// Represents the JSON template for removing a VM from an protected
            /// replication group.
            /// </summary>
            public const string RemoveVmFromProtectedReplicationGroupTemplate =
                "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/RemoveVmFromReplicationGroup";
            #endregion

            #region DeleteVMArtifacts
            /// <summary>
            /// Represents the JSON template for cleaning up VM artifacts.
            /// </summary>
            public const string CleanupVmArtifactsOnAzureTemplate =
                "subscription/vmm/{vmmId}/vm/{vmId}/deleteazureartifacts";
            #endregion


            #region UpdateMonitoringProgress
            /// <summary>
            /// Represents the Json template for updating monitoring progress.
            /// </summary>
            public const string UpdateMonitoringProgressTemplate =
                "subscription/vmm/UpdateMonitoringProgress";

            /// <summary>
            /// Represents the Json template to get crash consistency recovery points.
            /// </summary>
            public const string GetVmRecoveryPointsTemplate =
                "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{entityId}/" +
                "GetVmRecoveryPoints";
#endregion
        }

        /// <summary>
        /// Represents the templates defined in VmmEventsApi.cs
        /// </summary>
        public static class VmmEventsRestApi
        {
            /// <summary>
            /// Represents the Json template for relaying event to SRS
            /// </summary>
            public const string RelayEventTemplate =
                "subscription/relayevent";

            /// <summary>
            /// Represents the Json template for getting relay event processing error
            /// </summary>
            public const string GetEventProcessingErrorsTemplate =
                "subscription/vmm/{vmmId}/events/errors/all";
        }

        /// <summary>
        /// Represents the templates defined in VmmApiContract.cs
        /// </summary>
        public static class VmmRestApi
        {
            /// <summary>
            /// Represents the Json template for enumeration of vmms  
            /// for visualization purpose.
            /// </summary>
            public const string EnumerateAllVmmsInSubscriptionTemplate =
                "subscription/vmm/all";

            /// <summary>
            /// Represents the Json template for enumeration of primary and associated  
            /// vmms list
            /// </summary>
            public const string GetAllPrimaryAndAssociatedVMMsTemplate =
                "subscription/PrimaryAndAssociatedVMMList/all";

            /// <summary>
            /// Represents the Json template for un registration of vmms.
            /// </summary>
            public const string UnRegisterVMMTemplate =
                "vmm/{VmmId}/unregister";

            /// <summary>
            /// Represents the Json template for purging vmms
            /// </summary>
            public const string PurgeVmmTemplate =
                "vmm/{VmmId}/purgeVmm";

            /// <summary>
            /// Represents the Json template for add site details call.
            /// </summary>
            public const string AddSiteDetailsTemplate =
                "subscription/vmm/sitedetails";

            /// <summary>
            /// Represents the call to get IR jobs
            /// </summary>
            public const string GetInitialReplicationJobsTemplate =
                "subscription/vmm/pendinginitialreplication";

            /// <summary>
            /// Represents the call to get monitoring jobs
            /// </summary>
            public const string GetMonitoringJobsTemplate =
                "subscription/vmm/pendingmonitoringjobs";

            /// <summary>
            /// Represents the consistency check JSON template.
            /// </summary>
            public const string CheckVmmConsistencyTemplate =
                "subscription/vmm/{VmmId}/consistencycheck";

            /// <summary>
            /// Represents the JSON template for getting fabric layout for upgrade validations.
            /// </summary>
            public const string GetLayoutForVmmUpgradeTemplate =
                "subscription/vmm/layout";

            /// <summary>
            /// Represents the JSON template for updating fabric layout for upgrade.
            /// </summary>
            public const string UpdateLayoutForVmmUpgradeTemplate =
                "subscription/vmm/updatelayout";

            /// <summary>
            /// Represents the Json template for renewing certificate.
            /// </summary>
            public const string RenewCertificateTemplate =
                "subscription/RenewCertificate/vmm/{vmmId}";

            /// <summary>
            /// Represents the Json template for renewing certificates of registered systems in an
            /// acs fabric.
            /// </summary>
            public const string RenewCertificateExTemplate =
                "subscription/RenewCertificateEx/fabric/{fabricId}";

            /// <summary>
            /// Represents the JSON template for fetching protected layout for migration.
            /// </summary>
            public const string GetProtectedLayoutTemplate =
                "subscription/vmm/layout/protected";

            /// <summary>
            /// Represents the JSON template for generating new Key encryption key.
            /// </summary>
            public const string RolloverKeyEncryptionKeyTemplate =
                "subscription/vmm/RolloverKeyEncryptionKey";

            /// <summary>
            /// Represents the JSON template for get fabric extended details.
            /// </summary>
            public const string GetFabricExtendedDetailsTemplate =
                "subscription/extendedfabricdetails/{fabricId}";
        }

        /// <summary>
        /// Represents the templates defined in WorkflowApiContract.cs
        /// </summary>
        public static class WorkflowRestApi
        {
            /// <summary>
            /// Represents the JSON target template for getting workflow details.
            /// </summary>
            public const string EnumerateWorkflowDetailsTemplate =
                "subscriptions/workflow/{workflowId}";

            /// <summary>
            /// Represents the JSON target template for workflow cancel action.
            /// </summary>
            public const string CancelWorkflowJobTemplate =
                "subscription/workflow/cancel";

            /// <summary>
            /// Represents the Json target template for the workflow remediate action.
            /// </summary>
            public const string StartRemediationWorkflowTemplate =
                "subscriptions/workflow/remediate/{workflowId}";

            /// <summary>
            /// Represents the Json target template for resume recovery plan.
            /// </summary>
            public const string ResumeRecoveryPlanTemplate =
                "subscriptions/workflow/{workflowId}/resumerecoveryplan";

            /// <summary>
            /// Represents the JSON target template for workflow resume action.
            /// </summary>
            public const string ResumeWorkflowJobTemplate =
                "subscription/workflow/resume";

            /// <summary>
            /// Represents the JSON target template to stop test failover.
            /// </summary>
            public const string StopTestFailoverTemplate =
                "subscription/workflow/{workflowId}/stoptestfailover";

            /// <summary>
            /// Represents the JSON target template to update test failover notes.
            /// </summary>
            public const string UpdateTestFailoverNotesTemplate =
                "subscription/workflow/{workflowId}/updatetestfailovernotes";

            /// <summary>
            /// Represents the JSON target template for getting test failover environment
            /// details.
            /// </summary>
            public const string GetTestEnvironmentTemplate =
                "subscription/workflow/{workflowId}/testenvironmentdetails";

            /// <summary>
            /// Represents the JSON target template for getting manual action details.
            /// </summary>
            public const string GetManualActionDetailsTemplate =
                "subscription/workflow/{workflowId}/manualactiondetails";

            /// <summary>
            /// Represents the Json template for work flow job details.
            /// </summary>
            public const string GetWorkFlowJobDetailsTemplate =
                "subscriptions/workflow/jobdetails/{workflowId}";

            /// <summary>
            /// Represents the Json template for getting job details matching the conditions 
            /// in the subscription.
            /// </summary>
            public const string ComputeWorkFlowHistoryConditionallyTemplate =
                "subscriptions/workflow/jobsviewwithconditions";

            /// <summary>
            /// Represents workflow history Json template.
            /// </summary>
            public const string ComputeWorkflowHistoryTemplate =
                "subscriptions/workflow/computeWorkflowHistory";

            /// <summary>
            /// Represents workflow history blob Url Json template.
            /// </summary>
            public const string GetWorkflowHistoryBlobUrlTemplate =
                "subscriptions/workflow/{workflowId}/blobUrlWithSASKey";

            /// <summary>
            /// Represents wake Srs-initiated workflow Json template.
            /// </summary>
            public const string WakeSrsInitiatedWorkflowTemplate =
                "subscriptions/workflow/wakeup/{workflowId}";

            /// <summary>
            /// Represents JSON target template to get inconsistent VM details.
            /// </summary>
            public const string GetInconsistentVmDetailsTemplate =
                "subscription/workflow/{workflowId}/inconsistentvmdetails";
        }
    }
}
