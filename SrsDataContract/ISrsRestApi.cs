/*
 * Declares the REST surface of the SRS service as a WCF service contract with sessions not
 * allowed, so every call stands alone. Each operation pairs an HTTP verb and a UriTemplate with a
 * method: path variables bind by name to string parameters, and with the default bare body style
 * at most one remaining parameter is read from the request body, while WrappedRequest operations
 * read several named parameters from one wrapper. Every operation also carries a throttling
 * category (GET or SET), a caller type (Portal, Dra or Both) and sometimes an exposure-control
 * feature. Many state-changing operations return SrsJobDetails, the type GetSrsJobDetails returns
 * for a job id.
 */
using Newtonsoft.Json;
using SrsDataContract.Dra;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;

namespace SrsDataContract
{
    /// <summary>
    /// Provides Operation Contract for SRS REST APIs.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.NotAllowed)]
    public interface ISrsRestApi
    {
        #region Subscription

        /// <summary>
        /// Portal read that takes both VMM ids from the path, so the GET has no body; the literal
        /// segments Primaryvmm, Secondaryvmm and rpfabricdetails/all must all be present for the
        /// request to reach this method.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/Primaryvmm/{primaryVmmId}/Secondaryvmm/{secondaryVmmId}/rpfabricdetails/all")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        RpFabricDetails GetRpFabricDetails(
            string primaryVmmId,
            string secondaryVmmId);

        /// <summary>
        /// vmmId and cloudId bind from the path segments; pairingDetails is the only parameter the
        /// template leaves unbound, so with the default bare body style it is deserialized from the
        /// POST body. The returned SrsJobDetails has the same type GetSrsJobDetails serves for a
        /// job id.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/cloud/{cloudId}/startpairingex",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PairCloudsEx(
            string vmmId,
            string cloudId,
            PairingManagementDetails pairingDetails);


        /// <summary>
        /// Same shape as PairCloudsEx, taking the same PairingManagementDetails body; only the
        /// final literal segment startunpairingex separates the two routes, so a client that posts
        /// to the wrong segment reaches the other operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/cloud/{cloudId}/startunpairingex",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails UnpairCloudsEx(
            string vmmId,
            string cloudId,
            PairingManagementDetails pairingDetails);

        /// <summary>
        /// Third member of the pair, unpair and modify family; the body parameter is named
        /// newPairingDetails but binds the same way, as the single non-path argument of a bare
        /// POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/cloud/{cloudId}/modifypairingex",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ModifyCloudPairingEx(
            string vmmId,
            string cloudId,
            PairingManagementDetails newPairingDetails);

        /// <summary>
        /// Unlike the pairing routes, which are addressed by vmm, this read is addressed by fabric;
        /// fabricId and cloudId come from the path and the result is the same CloudDetails type
        /// that EnumerateCloudsInSubscription returns in a list.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/fabric/{fabricId}/cloud/{cloudId}/getclouddetails")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        CloudDetails GetCloudDetails(
            string fabricId,
            string cloudId);

        /// <summary>
        /// Purge counterpart of the pairing calls: it takes the same path layout and the same
        /// PairingManagementDetails body as PairCloudsEx, and is classed SET for throttling.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/cloud/{cloudId}/purgecloudpair",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PurgeCloudPair(
            string vmmId,
            string cloudId,
            PairingManagementDetails pairingDetails);

        /// <summary>
        /// The prefix here is subscriptions in the plural, and the vmm and cloud segments bind to
        /// fabricId and containerId. Both arguments come from the path, so the POST carries no body
        /// parameter at all.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/vmm/{fabricId}/cloud/{containerId}/PurgeCloud",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PurgeCloud(string fabricId, string containerId);

        /// <summary>
        /// DRA: Reset in-progress jobs on DRA subscription.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/resetInProgressJobs",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        void ResetInProgressJobs();

        /// <summary>
        /// DRA: Get new jobs on DRA subscription.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/newJobs/count/{maxJobCount}")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Dra)]
        IEnumerable<DRAJob> GetNewJobs(string maxJobCount);

        /// <summary>
        /// DRA: Get details of a job.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/getNewJobsById",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        IEnumerable<DRAJob> GetNewJobsById(List<string> jobs);

        /// <summary>
        /// DRA: Update job.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/jobs/{jobId}",
            Method = "PUT")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        void UpdateJob(string jobId, DRAJob draJob);

        /// <summary>
        /// DRA: Fail Jobs.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/failjobs",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        void FailJobs();

        /// <summary>
        /// DRA: Errors from DRA client that needs to be relayed to VMM DB.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/RelayClientErrors",
            Method = "POST")]
        [Throttling(OperationType = "SET", IsEnabled = false)]
        [OperationCaller(CallerType.Dra)]
        void RelayClientErrors(string vmmId, ClientErrors faults);

        /// <summary>
        /// DRA: Heartbeat to check whether a task is available.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/IsTaskAvailable",
            Method = "GET")]
        [Throttling(OperationType = "GET", IsEnabled = false)]
        [OperationCaller(CallerType.Dra)]
        HeartBeatStatus DoHeartBeat();

        /// <summary>
        /// GetDetailsForAllHvHosts
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscriptions/hvhost/all")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        [Obsolete("This is a test only rest API. Needs to be removed.")]
        List<HvHostDetailsToUX> GetDetailsForAllHvHosts();

        /// <summary>
        /// Shares its path with GetAllLogicalNetworks; the only difference between the two
        /// templates is the literal query pair Mode=Synchronous, which is what lets dispatch tell
        /// the two operations apart.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{vmmId}/logicalnetwork/all")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<LogicalNetworkDetails> EnumerateAllLogicalNetworks(string vmmId);

        /// <summary>
        /// Reached by a GET on the same path as EnumerateAllLogicalNetworks that also carries the
        /// query Mode=Synchronous; vmmId still binds from the path segment, and the query value is
        /// a template literal, not a parameter.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{vmmId}/logicalnetwork/all?Mode=Synchronous")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<LogicalNetworkDetails> GetAllLogicalNetworks(string vmmId);

        /// <summary>
        /// Portal read keyed only by vmmId from the path; it returns the same LogicalNetworkDetails
        /// element type as the two enumerations above.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{vmmId}/unmappedlogicalnetworks")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<LogicalNetworkDetails> GetUnmappedLogicalNetworks(string vmmId);

        /// <summary>
        /// Enumerate all recovery plans in a subscription
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/rp/all")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<RPDetails> EnumerateAllRpsInSubscription();

        /// <summary>
        /// Gets the recovery plan details.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/rp/{rpId}/details")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        [Obsolete("For GA backward compatibility.")]
        string GetRecoveryPlanDetails(string rpId);

        /// <summary>
        /// Recovery plan document
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/rp/{rpId}/schema")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        string GetRecoveryPlanSchema(string rpId);

        /// <summary>
        /// Gets the vm associations in a recovery plan.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/rp/{rpId}/vmlist")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        RecoveryPlanVMList GetRecoveryPlanVMList(string rpId);

        /// <summary>
        /// Bound to the HTTP DELETE verb rather than POST, and gated by the exposure-control
        /// feature DeleteRP. The path uses the segment recoveryplan rather than the rp segment that
        /// the read operations use.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/recoveryplan/{rpId}/delete",
            Method = "DELETE")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        [ExposureControl(Feature = "DeleteRP")]
        SrsJobDetails DeleteRecoveryPlan(string rpId);

        /// <summary>
        /// Gated by the UpdateRP feature, the same one SaveRecoveryPlan carries; rpId is the only
        /// argument and comes from the path, so the POST has no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/recoveryplan/{rpId}/migrate",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        [ExposureControl(Feature = "UpdateRP")]
        SrsJobDetails MigrateRecoveryPlan(string rpId);

        /// <summary>
        /// Save Recovery Plan as XML
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/recoveryPlan/save",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        [ExposureControl(Feature = "UpdateRP")]
        SrsJobDetails SaveRecoveryPlan(RecoveryPlanAsXmlContract rpXML);

        /// <summary>
        /// Executes the Recovery Plan that was passed into the method.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/rp/execute",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails FailoverRecoveryPlan(ExecuteRecoveryPlanContract rpExecContract);

        /// <summary>
        /// Clean up the Test Failover of Recovery Plan.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/recoveryplan/{recoveryPlanId}/TestFailoverCleanup",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails TestFailoverCleanupRecoveryPlan(string recoveryPlanId, string comments);

        /// <summary>
        /// Resumes the recovery plan Job persisted in the DB.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/workflow/{workflowId}/resumerecoveryplan",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ResumeRecoveryPlan(string workflowId, string observation);

        /// <summary>
        /// Takes only rpId from the path and returns a job; it sits under the same rp prefix as the
        /// execute and reversereplication routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/rp/{rpId}/commit",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ExecuteCommitRecoveryPlan(string rpId);

        /// <summary>
        /// Executes the Reverse Recovery Plan that was passed into the method.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/rp/{rpId}/reversereplication",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ExecuteReverseReplicationRecoveryPlan(string rpId);
        
        /// <summary>
        /// Gets the test failover data of a recovery plan.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/rp/{rpId}/{sourceVmmId}/{targetVmmId}/testfailoverdata")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        RecoveryPlanTestFailoverData GetRpTestFailoverData(
            string rpId,
            string sourceVmmId,
            string targetVmmId);

        /// <summary>
        /// Gets the SRS job details.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "srsjob/{jobId}")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Both)]
        SrsJobDetails GetSrsJobDetails(string jobId);

        /// <summary>
        /// Gets the number of protected VMs in a subscription.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/protectedvmcount")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        int GetProtectedVmCountInSubscription();
        
        /// <summary>
        /// Gets the number of protected VMs in a subscription.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/protectedvmcountex")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        Dictionary<string, int> GetProtectedVmCountInSubscriptionEx();

        /// <summary>
        /// Gets the number of protected items in a subscription.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/protecteditemcount")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        Dictionary<string, int> GetProtectedItemCountInSubscription();

        /// <summary>
        /// Parameterless portal read; it returns a list of the CloudDetails type that
        /// GetCloudDetails returns for a single cloud.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/clouds")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<CloudDetails> EnumerateCloudsInSubscription();

        /// <summary>
        /// Path variables in a UriTemplate bind only to string parameters, so timePeriod reaches
        /// the method as raw text; GetMonitoringEventStatusCountsInSubscription instead takes a
        /// TimeSpan from the body.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/jobstatuscounts/{timePeriod}")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobStatusCounts GetJobStatusCountsInSubscription(string timePeriod);

        /// <summary>
        /// Parameterless read that returns one EntitiesWithErrorDetail aggregate for the whole
        /// subscription rather than a list.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/entitiesWithErrorDetails")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        EntitiesWithErrorDetail GetEntitiesWithErrorDetailInSubscription();

        /// <summary>
        /// resourceId comes from the path and the method returns void, so a successful call answers
        /// with an empty response body; it is the last operation inside the Subscription region.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/UpdateSubscriptionTypeToTest/{resourceId}",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        void UpdateSubscriptionTypeToTest(string resourceId);
        #endregion

        #region DRA-Service

        /// <summary>
        /// Check service status
        /// </summary>

        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/ServiceHealth")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Dra)]
        List<SrsError> CheckServiceHealth(CheckServiceHealthDetails serviceHealthDetails);

        /// <summary>
        /// Keeps the key as a path segment and is marked Obsolete, so any caller compiled against
        /// it gets a warning. FetchPropertyEx takes the same string key from the POST body, which
        /// keeps the key's characters out of the URL.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/property/{key}")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Dra)]
        [Obsolete("This API fails for certain kinds of 'key' inputs where IIS misinterprets the URL param to be a file on the server. " +
            "For more infomation check: https://support.microsoft.com/en-us/kb/942045 Please move to the FetchPropertyEx API. " +
            "Cannot remove this as older DRAs (< 1604) still use this.")]
        SubscriptionPropertyDetails FetchProperty(string key);

        /// <summary>
        /// To be called by the DRA websites (MO and CX) to read DRA subscription properties. 
        /// </summary>
        /// <param name="key">hexadecimal standard 36-character guid string.</param>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/fetchpropertyex",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        SubscriptionPropertyDetails FetchPropertyEx(string key);

        /// <summary>
        /// To be called by the DRA websites (MO and CX) to store/update DRA subscription properties.
        /// </summary>
        /// <param name="key">standard 36-character guid string.</param>
        /// <param name="value">Url encoded string.</param>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/property/{key}",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        [Obsolete("This API fails for certain kinds of 'key' inputs where IIS misinterprets the URL param to be a file on the server. " +
            "For more infomation check: https://support.microsoft.com/en-us/kb/942045 Please move to the StorePropertyEx API. " +
            "Cannot remove this as older DRAs (< 1604) still use this.")]
        bool StoreProperty(string key, string value);

        /// <summary>
        /// To be called by the DRA websites (MO and CX) to store/update DRA subscription properties.
        /// </summary>
        /// Contains parameters (key, value)
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/storepropertyex",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        bool StorePropertyEx(StoreSubscriptionPropertyInput input);

        /// <summary>
        /// Update a key and its value and context field, which should be same as the version property of DRA
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/property/{key}/{value}",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        [Obsolete("This API fails for certain kinds of 'key' inputs where IIS misinterprets the URL param to be a file on the server. " +
            "For more infomation check: https://support.microsoft.com/en-us/kb/942045 Please move to the UpdatePropertyEx API. " +
            "Cannot remove this as older DRAs (< 1604) still use this.")]
        bool UpdateProperty(string key, string value, string context);

        /// <summary>
        /// Update a key and its value and context field, which should be same as the version property of DRA
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/updatepropertyex",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        bool UpdatePropertyEx(UpdateSubscriptionPropertyInput input);

        /// <summary>
        /// To be called by the DRA websites (MO and CX) to remove DRA subscription properties.
        /// </summary>
        /// <param name="key">standard 36-character guid string.</param>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/property/remove/{key}",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        [Obsolete("This API fails for certain kinds of 'key' inputs where IIS misinterprets the URL param to be a file on the server. " +
            "For more infomation check: https://support.microsoft.com/en-us/kb/942045 Please move to the RemovePropertyEx API. " +
            "Cannot remove this as older DRAs (< 1604) still use this.")]
        void RemoveProperty(string key);

        /// <summary>
        /// To be called by the DRA websites (MO and CX) to remove DRA subscription properties.
        /// </summary>
        /// InputParameters { key }
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/removepropertyex",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        void RemovePropertyEx(string key);


        /// <summary>
        /// To be called by the DRA setup during registration.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "vmm/register",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        [Obsolete("For old dra backward compatibility")]
        SrsJobDetails RegisterVmm(VmmRegistrationInformation registrationInfo);

        /// <summary>
        /// Create a new site.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "site/create",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Both)]
        SrsJobDetails CreateSite(SiteCreationInformation siteCreationInformation);

        /// <summary>
        /// Fetches the DRA signatures in a given site.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "site/getdrasignatures",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        List<DraSignature> GetDraSignaturesInSite(string siteId);

        /// <summary>
        /// To be called by the DRA in the registration flow.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "dra/register",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails RegisterDra(DraRegistrationInformation registrationInfo);

        /// <summary>
        /// To be called by the DRA in the setup flow - to fetch key encryption key details.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "site/{siteId}/kekDetails",
            Method = "GET")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        VmmKekDetails GetKekDetailsForSite(string siteId);

        /// <summary>
        /// Purges a DRA.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "dra/purge",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PurgeDra(DraPurgeInformation purgeInfo);

        /// <summary>
        /// Unregisters a DRA.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "dra/unregister",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails UnregisterDra(DraUnregisterDetails unregisterInfo);

        /// <summary>
        /// Route VMM event to owner VMM's DRA.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/relayevent",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        void RelayEvent(VMMEvent vmmEvent);

        /// <summary>
        /// Gets the VMM event processing errors.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/events/errors/all",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails GetEventProcessingErrors(string vmmId, TimeSpan occuredSince);

        /// <summary>
        /// The only operations that declare SrsError as a fault contract are this one and
        /// EnumerateAllVCentersInSubscription, so an implementation can raise
        /// FaultException&lt;SrsError&gt; here with SrsError as a typed, declared fault detail.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SrsError))]
        [WebGet(
            UriTemplate = "subscription/vmm/all")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<VmmDetails> EnumerateAllVmmsInSubscription();

        /// <summary>
        /// Parameterless portal read that returns the VMMs paired as primary and associated, one
        /// PrimaryAndSecondaryVMM entry each.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/PrimaryAndAssociatedVMMList/all")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<PrimaryAndSecondaryVMM> GetAllPrimaryAndAssociatedVMMs();

        /// <summary>
        /// The template variable {VmmId} and the parameter share the same capitalised name, which
        /// is how WCF binds the segment. The route is declared with WebGet yet is classed SET for
        /// throttling and returns a job.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "vmm/{VmmId}/unregister")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails UnRegisterVMM(string VmmId);

        /// <summary>
        /// Same binding as UnRegisterVMM: VmmId comes from the path of a WebGet route, the
        /// throttling class is SET, and a job is returned.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "vmm/{VmmId}/purgeVmm")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PurgeVmm(string VmmId);

        /// <summary>
        /// DRA-side POST whose single body parameter is SiteDetails; it returns a job rather than
        /// void.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/sitedetails",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails AddSiteDetails(SiteDetails siteDetails);

        /// <summary>
        /// DRA-side GET with no parameters; unlike the list-returning reads, it returns a single
        /// SrsJobDetails.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/pendinginitialreplication")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails GetInitialReplicationJobs();

        /// <summary>
        /// Parameterless DRA read that returns a single SrsJobDetails, the same shape as
        /// GetInitialReplicationJobs.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/pendingmonitoringjobs")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails GetMonitoringJobs();

        /// <summary>
        /// Its throttling attribute sets IsEnabled = false, as do RelayClientErrors, DoHeartBeat
        /// and ReportE2EBrimeDorFabricDataToSrs; this one is the only one of those four that is
        /// tagged for the Portal caller.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{VmmId}/consistencycheck",
            Method = "POST")]
        [Throttling(OperationType = "SET", IsEnabled = false)]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails CheckVmmConsistency(string VmmId);
        #endregion Subscription

        /// <summary>
        /// DRA read with no parameters; it returns a VmmUpgradeLayout, the same type
        /// UpdateLayoutForVmmUpgrade accepts in its body.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/layout")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Dra)]
        VmmUpgradeLayout GetLayoutForVmmUpgrade();

        /// <summary>
        /// Takes the VmmUpgradeLayout as the bare POST body and returns a job, closing the read and
        /// update pair with GetLayoutForVmmUpgrade.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/updatelayout",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails UpdateLayoutForVmmUpgrade(VmmUpgradeLayout vmmLayout);

        /// <summary>
        /// Addressed by vmmId in the path with no body; RenewCertificateEx below is addressed by
        /// fabric and takes an input body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/RenewCertificate/vmm/{vmmId}",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails RenewCertificate(string vmmId);

        /// <summary>
        /// fabricId binds from the path, and renewCertificateInput, as the only unbound parameter,
        /// is the POST body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/RenewCertificateEx/fabric/{fabricId}",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails RenewCertificateEx(string fabricId, RenewCertificateInput renewCertificateInput);

        /// <summary>
        /// The body is a VmmKekDetails, the type GetKekDetailsForSite returns, so a DRA can send
        /// back a structure of the shape it received.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/RolloverKeyEncryptionKey",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails RolloverKeyEncryptionKey(VmmKekDetails rolloverKekDetails);

        /// <summary>
        /// Parameterless DRA read under the vmm/layout prefix; it returns a DraFabricView rather
        /// than the VmmUpgradeLayout returned by the sibling layout route.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/layout/protected")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Dra)]
        DraFabricView GetProtectedLayout();

        /// <summary>
        /// Gets extended fabric details.
        /// </summary>
        [OperationContract]
        [WebGet(
         UriTemplate = "subscription/extendedfabricdetails/{fabricId}")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        string GetFabricExtendedDetails(string fabricId);

        #region VMM

        /// <summary>
        /// Shares its path with GetAllVMNetworks; the literal query Mode=Synchronous in the other
        /// template is what separates the two at dispatch.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{vmmId}/vmnetwork/all")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<VMNetworkDetails> EnumerateAllVMNetworks(string vmmId);

        /// <summary>
        /// A GET on the same path as EnumerateAllVMNetworks that carries Mode=Synchronous reaches
        /// this method; vmmId still binds from the path.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{vmmId}/vmnetwork/all?Mode=Synchronous")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<VMNetworkDetails> GetAllVMNetworks(string vmmId);

        /// <summary>
        /// Uses the extra segment allextended and returns SrsJobDetails instead of the list that
        /// the two VM network reads above return.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{vmmId}/vmnetwork/allextended")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails EnumerateAllVMNetworksWithExtendedDetails(string vmmId);

        /// <summary>
        /// All four ids bind from the path, so this POST carries no body parameter; it is classed
        /// GET for throttling and returns a list of NetworkCloudPairCapability.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/vmnetwork/pairavailability/{vmmId}/{vmNetworkId}/{recoveryVmmId}/{recoveryVMNetworkId}",
            Method = "POST")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<NetworkCloudPairCapability> GetVMNetworkPairAvailability(string vmmId, string vmNetworkId, string recoveryVmmId, string recoveryVMNetworkId);

        /// <summary>
        /// Portal read addressed through the vmm and cloud path segments, which bind to fabricId
        /// and containerId, plus vmId; the result describes that single VM.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{vmId}/vmNetworkProperties")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        VMNetworkProperties GetVMNetworkProperties(string fabricId, string containerId, string vmId);

        /// <summary>
        /// vmmId and vmNetworkId come from the path; pairingDetails is the bare POST body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/vmnetwork/{vmNetworkId}/startpairing",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PairVMNetworks(string vmmId, string vmNetworkId, VMNetworkPairingDetails pairingDetails);

        /// <summary>
        /// The body is a VMNetworkDetails, the same element type that EnumerateAllVMNetworks lists,
        /// used here as the Azure side of the pair.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/vmnetwork/{vmNetworkId}/startazurepairing",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PairAzureVMNetworks(string vmmId, string vmNetworkId, VMNetworkDetails azureNetwork);

        /// <summary>
        /// vmmId and vmNetworkId come from the path; recoveryVmmId is not in the template, so it
        /// arrives as the raw string body of the POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/vmnetwork/{vmNetworkId}/startunpairing",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails UnpairVMNetworks(string vmmId, string vmNetworkId, string recoveryVmmId);

        /// <summary>
        /// Portal read keyed only by vmmId; the VM network counterpart of
        /// GetUnmappedLogicalNetworks.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{vmmId}/unmappedvmnetworks")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<VMNetworkDetails> GetUnmappedVMNetworks(string vmmId);

        /// <summary>
        /// vmmId and cloudId come from the path; the literal ProtectedVMs segment separates this
        /// route from the UnprotectedVMs route below.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/ProtectedVMs")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<VmDetails> EnumerateAllProtectedVMs(string vmmId, string cloudId);

        /// <summary>
        /// Same path prefix and VmDetails element type as EnumerateAllProtectedVMs; only the final
        /// segment differs.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/UnprotectedVMs")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<VmDetails> EnumerateAllUnprotectedVMs(string vmmId, string cloudId);

        /// <summary>
        /// Addressed by fabric and container rather than vmm and cloud, and it returns
        /// UnprotectedVmDetails instead of VmDetails.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/fabric/{fabricId}/container/{containerId}/vm/UnprotectedVMs")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<UnprotectedVmDetails> EnumerateUnprotectedVMs(string fabricId, string containerId);

        /// <summary>
        /// WebInvoke without a Method defaults to POST; fabricId and containerId come from the path
        /// and paginationRequest is the body. The segment UnprotectedVMsEx keeps this route
        /// separate from the GET above.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/fabric/{fabricId}/container/{containerId}/vm/UnprotectedVMsEx")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        EnumerateUnprotectedVMsResult EnumerateUnprotectedVMsEx(string fabricId, string containerId, PaginationRequest paginationRequest);

        /// <summary>
        /// To update VM actions available on a VM.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/vmm/vm/vmactions",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        [Obsolete("This is a test only rest API. Needs to be removed.")]
        void UpdateVmActions(VmDetails vmDetails);

        /// <summary>
        /// No Method is set, so the verb is POST; vmmId and vmId both come from the path and there
        /// is no body parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscriptions/vmm/{vmmId}/vm/{vmId}/reversereplicationpostfailover")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ReverseReplicationOnVMsPostFailover(string vmmId, string vmId);

        /// <summary>
        /// Same shape as ReverseReplicationOnVMsPostFailover: a POST with path-only arguments that
        /// returns a job.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscriptions/vmm/{vmmId}/vm/{vmId}/CommitFailoverVm")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails CommitFailoverVm(string vmmId, string vmId);
        #endregion VMM

        /// <summary>
        /// DRA POST whose body is InitialReplicationCompletionDetails; it returns void, so success
        /// carries no response content.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/CompleteInitialReplication",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        void CompleteInitialReplication(InitialReplicationCompletionDetails completionDetails);

        /// <summary>
        /// Same pattern as CompleteInitialReplication, with ResyncCompletionDetails as the body and
        /// no response content.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/CompleteResync",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        void CompleteResync(ResyncCompletionDetails completionDetails);

        /// <summary>
        /// Unlike the void completion calls around it, this DRA POST returns SrsJobDetails; the
        /// body is a MonitoringProgressDetailsList.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/UpdateMonitoringProgress",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails UpdateMonitoringProgress(MonitoringProgressDetailsList progressDetailsList);
        
        /// <summary>
        /// Void DRA POST with RestoreCompletionDetails as the body, matching the
        /// CompleteInitialReplication and CompleteResync pattern.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/CompleteRestore",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        void CompleteRestore(RestoreCompletionDetails completionDetails);

        #region VM

        /// <summary>
        /// Enables vm protection.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/EnableVmProtection",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails EnableVmProtection(string vmmId, string cloudId, string vmId, string providerBlob);

        /// <summary>
        /// The fabric and container form of EnableVmProtection, with an added profileId segment;
        /// all four ids bind from the path and providerBlob is the raw string POST body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/fabric/{fabricId}/container/{containerId}/vm/{vmId}/profile/{profileId}/EnableVmProtection",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails EnableVirtualMachineProtection(string fabricId, string containerId, string vmId, string profileId, string providerBlob);

        /// <summary>
        /// Migrates a virtual machine.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/fabric/{fabricId}/container/{containerId}/vm/{vmId}/MigrateVirtualMachine",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails MigrateVirtualMachine(string fabricId, string containerId, string vmId, VmMigrationContract migrationData);

        /// <summary>
        /// Disables vm protection.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/DisableVmProtection",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails DisableVmProtection(string vmmId, string cloudId, string vmId, string providerBlob);

        /// <summary>
        /// Unlike Enable and DisableVmProtection, this takes no providerBlob; all three ids come
        /// from the path and the POST has no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/PurgeVm",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PurgeVm(string vmmId, string cloudId, string vmId);

        /// <summary>
        /// Enable or disable of DRA protection on a VM.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/vm/ManageVmProtection",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails ManageVmProtection(VmProtectionAction virtualMachine);
        #endregion VM

        #region VM-Failover

        /// <summary>
        /// No ids appear in the path, so the whole request, addressing included, travels in the
        /// ExecuteFailoverContract body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/failovervm",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails FailoverVm(ExecuteFailoverContract failoverContract);

        /// <summary>
        /// Mirror of FailoverVm: everything travels in the ExecuteFailbackContract body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/failbackvm",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails FailbackVm(ExecuteFailbackContract failbackContract);

        #endregion VM-Failover

        #region VM-Replication

        /// <summary>
        /// POST with no path variables; the RepairVmReplicationDetails body is the sole input.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/vmm/vm/RepairVmReplication",
                   Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails RepairVmReplication(RepairVmReplicationDetails vmDetails);

        #endregion VM-Replication

        #region Protected entity
        /// <summary>
        /// Portal read keyed by vmmId and cloudId from the path; it returns a list of the
        /// ProtectedEntityDetails type that GetProtectedEntity returns singly.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/vmm/{vmmId}/cloud/{cloudId}/EnumerateProtectedEntities")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<ProtectedEntityDetails> EnumerateProtectedEntities(string vmmId, string cloudId);

        /// <summary>
        /// Adds vmId to the EnumerateProtectedEntities path and returns one ProtectedEntityDetails.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/GetProtectedEntity")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        ProtectedEntityDetails GetProtectedEntity(string vmmId, string cloudId, string vmId);

        /// <summary>
        /// fabricId, containerId and entityId come from the path; comments is the raw string body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/fabric/{fabricId}/container/{containerId}/protectedentity/{entityId}/TestFailoverCleanup",
                   Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails TestFailoverCleanupProtectedEntity(string fabricId, string containerId, string entityId, string comments);

        /// <summary>
        /// The template's vmm, cloud and vm segments bind to fabricId, containerId and entityId;
        /// failbackDetails is the POST body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{entityId}/FailbackProtectedEntity",
                   Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails FailbackProtectedEntity(string fabricId, string containerId, string entityId, FailbackDetails failbackDetails);

        /// <summary>
        /// All ids come from the path, so the POST has no body; it returns a job.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/RefreshProtectionHealth",
                   Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails RefreshProtectionHealth(string vmmId, string cloudId, string vmId);

        #endregion Protected entity

        #region ReplicationGroup
        /// <summary>
        /// Gets clean up test failover details
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{vmmId}/vmtestfailoverdata")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        VmTestFailoverData GetVmTestFailoverData(string vmmId);

        /// <summary>
        /// All four ids, rgId included, come from the path; the POST has no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/Rg/{rgId}/AddVmToReplicationGroup",
                   Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails AddVmToProtectedReplicationGroup(string vmmId, string cloudId, string vmId, string rgId);

        /// <summary>
        /// Takes no group id, only the VM's vmm, cloud and vm path ids; the POST has no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/vmm/{vmmId}/cloud/{cloudId}/vm/{vmId}/RemoveVmFromReplicationGroup",
                   Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails RemoveVmFromProtectedReplicationGroup(string vmmId, string cloudId, string vmId);
        #endregion ReplicationGroup

        #region ChangePitVM

        /// <summary>
        /// POST with no path variables; ExecuteChangePitContract is the only input and travels in
        /// the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/vmm/vm/changepitvm",
                   Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ChangePitVm(ExecuteChangePitContract changePitContract);
        #endregion

        #region ReadVmRoleSizes

        /// <summary>
        /// A read that uses POST so the input object can travel in the body; it is classed SET for
        /// throttling and returns a list of role sizes.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/vmm/vm/EnumerateSupportedVmRoleSizes",
                   Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        List<AzureRoleSizeDetails> EnumerateSupportedVmRoleSizes(GetSupportedVmRoleSizesInput getAzureVmRoleSizesInput);

        #endregion

        #region UpdateVMProperties

        /// <summary>
        /// Uses the method name as declared; the single VmPropertyUpdateDetails argument is the
        /// POST body and a job is returned.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/vm/updatevmproperties",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails UpdateVMProprties(
            VmPropertyUpdateDetails vmPropertyUpdateDetails);

        #endregion

        #region GetConnectedVmNetworkDetails

        /// <summary>
        /// The method is named GetConnectedVmNicDetailsEx while the template segment is
        /// GetConnectedVmNicDetails; the vmm, cloud and vm segments bind to fabricId, containerId
        /// and vmId.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{vmId}/GetConnectedVmNicDetails")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<VmConnectedNicDetails> GetConnectedVmNicDetailsEx(string fabricId, string containerId, string vmId);

        /// <summary>
        /// subId is not in the template, so it is the one parameter left for the body; vmmId and
        /// vmId bind from the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/vm/{vmId}/deleteazureartifacts",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails CleanupVmArtifactsOnAzure(string subId, string vmmId, string vmId);

        #endregion GetConnectedVmNetworkDetails
        #region protected container
        #region v2 APIS

        /// <summary>
        /// Default verb POST; the vmm, cloud and vm segments bind to fabricId, containerId and
        /// entityId, and providerBlob is the raw string body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
     UriTemplate = "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{entityId}/FinalizeFailbackVm")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails FinalizeFailbackVm(string fabricId, string containerId, string entityId, string providerBlob);

        /// <summary>
        /// Same binding as FinalizeFailbackVm: three ids from the path and providerBlob from the
        /// body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{entityId}/ReprotectVm")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ReprotectVm(string fabricId, string containerId, string entityId, string providerBlob);

        /// <summary>
        /// Gets the vm recovery points.
        /// </summary>
        [OperationContract]
        [WebGet(
         UriTemplate = "subscription/vmm/{fabricId}/cloud/{containerId}/vm/{entityId}/GetVmRecoveryPoints")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<VmRecoveryPointDetails> GetVmRecoveryPoints(string fabricId, string containerId, string entityId);

        /// <summary>
        /// Finalizes the failback of a replication group.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/FinalizeFailback")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails FinalizeFailback(string fabricId, string containerId, string groupId, string providerBlob);

        /// <summary>
        /// Reprotects a replication group.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/ReprotectReplicationGroup")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ReprotectReplicationGroup(string fabricId, string containerId, string groupId, string providerBlob);

        /// <summary>
        /// Switches the protection of a replication group.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/vmm/{fabricId}/cloud/{containerId}/replicationGroupId/{replicationGroupId}/SwitchReplicationGroupProtection")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails SwitchReplicationGroupProtection(
            string fabricId, 
            string containerId, 
            string replicationGroupId, 
            SwitchReplicationGroupProtectionUXInput input);

        #endregion v2 APIS
        #endregion protected container
        #region ClassificationMapping

        /// <summary>
        /// Portal read keyed by vmmId; it lists the ClassificationDetails that PairClassifications
        /// and UnpairClassifications accept as their target.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/vmm/{vmmId}/classification/all")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<ClassificationDetails> EnumerateAllClassifications(string vmmId);

        /// <summary>
        /// Both VMM ids come from the path; it returns the classification pairs between those two
        /// VMMs.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/SourceVmm/{sourceVmmId}/TargetVmm/{targetVmmId}/ClassificationPair/all")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<ClassificationPairingDetails> EnumerateAllClassificationPairs(string sourceVmmId, string targetVmmId);

        /// <summary>
        /// vmmId and classificationId name the source in the path; targetClassificationDetails is
        /// the body naming the target.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/classification/{classificationId}/PairClassifications",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PairClassifications(string vmmId, string classificationId, ClassificationDetails targetClassificationDetails);

        /// <summary>
        /// Same binding as PairClassifications: the source is named in the path and the target in
        /// the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/vmm/{vmmId}/classification/{classificationId}/UnpairClassifications",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails UnpairClassifications(string vmmId, string classificationId, ClassificationDetails targetClassificationDetails);

        #endregion

        #region workflows
        /// <summary>
        /// Gets the processed workflow history that is needed to display the infrastructure view in the MO UX.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscriptions/workflow/{workflowId}")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        WorkflowDetails EnumerateWorkflowDetails(string workflowId);

        /// <summary>
        /// Action to cancel a job in AzureSiteRecovery DB. Allowed only for WAITING BY USER jobs. Sets it to Completed WITH CANCEL.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/workflow/cancel",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        void CancelWorkflowJob(string workflowId);

        /// <summary>
        /// Resumes a WAITING BY USER Srs Job and assumes the user has completed the actions.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/workflow/resume",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ResumeWorkflowJob(string workflowId);

        /// <summary>
        /// workflowId comes from the path; the verb is POST and there is no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/workflow/remediate/{workflowId}",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails StartRemediationWorkflow(string workflowId);

        /// <summary>
        /// Takes the same WorkflowJobsViewInput as ComputeWorkflowHistory but returns the
        /// WorkflowJobsViewOutput directly, where ComputeWorkflowHistory returns a job.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/workflow/jobsviewwithconditions",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        WorkflowJobsViewOutput ComputeWorkFlowHistoryConditionally(WorkflowJobsViewInput input);

        /// <summary>
        /// Portal read keyed by workflowId; it returns a BlobInformation for that workflow's
        /// history.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscriptions/workflow/{workflowId}/blobUrlWithSASKey")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        BlobInformation GetWorkflowHistoryBlobUrl(string workflowId);

        /// <summary>
        /// Same input body as ComputeWorkFlowHistoryConditionally, but this returns SrsJobDetails
        /// rather than the computed view.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/workflow/computeWorkflowHistory",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ComputeWorkflowHistory(WorkflowJobsViewInput input);

        /// <summary>
        /// Portal read keyed by workflowId from the path; it returns WorkflowData.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscriptions/workflow/jobdetails/{workflowId}")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        WorkflowData GetWorkFlowJobDetails(string workflowId);

        /// <summary>
        /// Void POST keyed only by the path workflowId, so success returns no content.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/workflow/wakeup/{workflowId}",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        void WakeSrsInitiatedWorkflow(string workflowId);

        /// <summary>
        /// workflowId comes from the path; comments is the raw string body, and a job is returned.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/workflow/{workflowId}/stoptestfailover",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails StopTestFailover(string workflowId, string comments);

        /// <summary>
        /// Same binding as StopTestFailover, but the method returns void.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/workflow/{workflowId}/updatetestfailovernotes",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        void UpdateTestFailoverNotes(string workflowId, string comments);

        /// <summary>
        /// Portal GET keyed by workflowId; it returns that workflow's TestEnvironmentDetails.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/workflow/{workflowId}/testenvironmentdetails")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        TestEnvironmentDetails GetTestEnvironment(string workflowId);


        /// <summary>
        /// Gets the manual action details of a workflow.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/workflow/{workflowId}/manualactiondetails")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        ManualActionTaskDetails GetManualActionDetails(string workflowId);

        /// <summary>
        /// Portal GET keyed by workflowId; it returns a list of InconsistentVmDetails.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/workflow/{workflowId}/inconsistentvmdetails")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<InconsistentVmDetails> GetInconsistentVmDetails(string workflowId);

        #endregion

        #region storage
        ///<summary>
        /// Enumerates all the storage arrays in the subscription.
        ///</summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/EnumerateStorageArraysInSubscription")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<StorageArrayDetails> EnumerateStorageArraysInSubscription();

        ///<summary>
        /// Enumerates all the storage arrays in the fabric.
        ///</summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/vmm/{fabricId}/EnumerateStorageArrays")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<StorageArrayDetails> EnumerateStorageArrays(string fabricId);

        ///<summary>
        /// Gets the storage array details.
        ///</summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/GetStorageArray", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        StorageArrayDetails GetStorageArray(string fabricId, string arrayUniqueId);

        ///<summary>
        /// Gets the storage pool details.
        ///</summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/GetStoragePool", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        StoragePoolDetails GetStoragePool(string fabricId, string arrayUniqueId, string poolUniqueId);

        /// <summary>
        /// Gets the available storage pools for the given source and target fabrics.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/vmm/{sourceFabricId}/GetAvailableStoragePools")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        AvailableStoragePoolsDetails GetAvailableStoragePools(string sourceFabricId, string targetFabricId);

        ///<summary>
        /// Enables storage protection.
        ///</summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/PairStoragePools",
            Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PairStoragePools(string fabricId, string arrayUniqueId, string poolUniqueId, StoragePoolPairingDetails pairingDetails);

        /// <summary>
        /// Disables storage protection.
        /// </summary>
        /// <param name="fabricId"></param>
        /// <param name="arrayUniqueId"></param>
        /// <param name="poolUniqueId"></param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/UnpairStoragePools",
            Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails UnpairStoragePools(string fabricId, string arrayUniqueId, string poolUniqueId, StoragePoolUnpairingDetails unpairingDetails);
        #endregion AsrStorage

        #region ReplicateConsistencyGroup
        /// <summary>
        /// Enable Replication group protection.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/EnableReplicationGroupProtection",
            Method = "POST",
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails EnableReplicationGroupProtection(string fabricId, string containerId, string groupId, string replicationProviderId, string providerInputBlob);

        /// <summary>
        /// Disable Replication group protection.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/DisableReplicationGroupProtection",
            Method = "POST",
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails DisableReplicationGroupProtection(string fabricId, string containerId, string groupId, string replicationProviderId, string providerInputBlob);

        /// <summary>
        /// Purge Replication group protected group.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/PurgeProtectedReplicationGroup",
            Method = "POST",
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PurgeProtectedReplicationGroup(string fabricId, string containerId, string groupId);

        /// <summary>
        /// Starts the Failover operation on the protected replication group.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/FailoverProtectedReplicationGroup",
            Method = "POST",
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails FailoverProtectedReplicationGroup(
            string fabricId,
            string containerId,
            string groupId,
            FailoverType failoverType,
            VMNetworkTypeForTestFailoverBase vmNetworkTypeForTestFailover,
            string replicationProviderId,
            string providerInputBlob);

        /// <summary>
        /// To reverse protect the failover group.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/vmm/{fabricId}/cloud/{containerId}/group/{groupId}/ReverseProtectedReplicationGroup",
            Method = "POST",
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ReverseProtectedReplicationGroup(string fabricId, string containerId, string groupId, string replicationProviderId, string providerInputBlob);

        /// <summary>
        /// Gets the details of a fabric level replication group.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/GetFabricReplicationGroup",
         BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        FabricReplicationGroupDetails GetFabricReplicationGroup(string fabricId, string containerId, string groupId);

        /// <summary>
        /// Gets the details of all fabric level replication groups.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/EnumerateAllFabricReplicationGroup",
         BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        List<FabricReplicationGroupDetails> EnumerateAllFabricReplicationGroup(string fabricId);

        /// <summary>
        /// Gets the details of a protected item level replication group.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/EnumerateProtectedReplicationGroups",
         BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        List<ProtectedReplicationGroupDetails> EnumerateProtectedReplicationGroups(string fabricId, string containerId);

        /// <summary>
        /// Gets the details of a protected item level replication group.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/EnumerateProtectedReplicationGroupsInVault",
         BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        EnumerateReplicationProtectedItemsResult EnumerateProtectedReplicationGroupsInVault(PaginationRequest paginationRequest);

        /// <summary>
        /// Gets the details of a protected item level replication group.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/fabric/{fabricId}/container/{containerId}/group/{groupId}/GetProtectedReplicationGroup")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        ProtectedReplicationGroupDetails GetProtectedReplicationGroup(string fabricId, string containerId, string groupId);

        /// <summary>
        /// Gets unprotected replication groups.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/EnumerateUnProtectedReplicationGroups",
         BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        List<UnprotectedReplicationGroupDetails> EnumerateUnprotectedReplicationGroups(string fabricId, string containerId);
        #endregion ConsistencyGroup

        #region Lun
        /// <summary>
        /// WebInvoke defaults to POST and WrappedRequest puts fabricId inside a body wrapper under
        /// its parameter name rather than in the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/EnumerateAllLuns",
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        List<LunDetails> EnumerateAllLuns(string fabricId);

        ///<summary>
        /// Gets the LUN details.
        ///</summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/GetLun", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        LunDetails GetLun(string fabricId, string arrayUniqueId, string poolUniqueId, string lunUniqueId);
        #endregion Lun

        #region FabricSetting_FeedBack

        /// <summary>
        /// Gets the feedback settings for a resource
        /// </summary>
        /// <param name="feedbackName">Name of the feedback key</param>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/{feedbackName}/GetFeedbackForResource")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        ResourceSettingDetails GetFeedbackForResource(string feedbackName);

        /// <summary>
        /// Updates the feedback settings for a resource
        /// </summary>
        /// <param name="settingDetails">Details of the setting to update</param>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/UpdateFeedbackForResource", Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        void UpdateFeedbackForResource(ResourceSettingDetails settingDetails);
        #endregion FabricSetting_FeedBack

        #region VCenterSetting
        /// <summary>
        /// configurationServerId binds from the path; with WrappedRequest, inputBlob travels inside
        /// the body wrapper under its own name.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscriptions/{configurationServerId}/DiscoverVCenter", Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails DiscoverVCenter(string configurationServerId, string inputBlob);

        /// <summary>
        /// Same binding as DiscoverVCenter: the server id comes from the path and inputBlob from
        /// the wrapped body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscriptions/{configurationServerId}/SetProcessServerNatIp", Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails SetProcessServerNatIp(string configurationServerId, string inputBlob);

        /// <summary>
        /// Declares SrsError as a fault contract, like EnumerateAllVmmsInSubscription, so typed
        /// FaultException&lt;SrsError&gt; details are part of its contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SrsError))]
        [WebGet(
            UriTemplate = "subscription/vcenters/all")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<VCenterDetails> EnumerateAllVCentersInSubscription();
        #endregion

        #region BrimeDor - CreateAll

        /// <summary>
        /// To be called by the Recovery Service controller in the registration flow of BrimeDor E2E.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/brimedor/register",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails RegisterE2EBrimedorFabric(BrimeDorE2ERegistrationInformation fabricInformation);

        /// <summary>
        /// To be called by the Recovery Service controller in the unregistration flow of BrimeDor E2E.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/brimedor/{fabricId}/unregister",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails UnRegisterE2EBrimedorFabric(string fabricId);

        /// <summary>
        /// The synchronization api between DRA and SRS: the API is used by DRA to report health data
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/brimedor/{fabricId}/reportdata",
            Method = "POST")]
        [Throttling(OperationType = "SET", IsEnabled = false)]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails ReportE2EBrimeDorFabricDataToSrs(string fabricId, BrimeDorE2EFabricDetails fabricDetails);

        /// <summary>
        /// The synchronization api between DRA and SRS: gets the subscription details.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscription/brimedor/getsubscriptiondetails")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Dra)]
        BrimeDorE2ESubscriptionDetails GetE2EBrimeDorSubscriptionDetails();
        #endregion

        #region VmWare
        /// <summary>
        /// vmmId, cloudId, friendlyName and profileId come from the path; replicationProviderId,
        /// fabricAdapterBlob and providerBlob are named members of the wrapped body. WrappedRequest
        /// is what allows three body parameters in one request.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/vmm/{vmmId}/cloud/{cloudId}/name/{friendlyName}/profile/{profileId}/DiscoverAndProtectPhysicalMachine",
            Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails DiscoverAndProtectPhysicalMachine(string vmmId, string cloudId, string friendlyName, string profileId, string replicationProviderId, string fabricAdapterBlob, string providerBlob);
        #endregion

        /// <summary>
        /// To remove VCenter.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/{configurationServerId}/RemoveVCenter/{vCenterId}",
            Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails RemoveVCenter(string configurationServerId, string vCenterId);

        /// <summary>
        /// configurationServerId comes from the path; inputBlob travels in the wrapped body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/{configurationServerId}/UpdateVCenter",
            Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails UpdateVCenter(string configurationServerId, string inputBlob);

        /// <summary>
        /// API to create config server.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/brimedor/createconfigurationserver",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails CreateConfigSever(CreateConfigServerInput configServerDetails);

        /// <summary>
        /// API to create master target.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/brimedor/createmastertarget",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails CreateMasterTarget(CreateMasterTargetInput masterTargetDetails);

        /// <summary>
        /// API to create process server.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/brimedor/createprocessserver",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails CreateProcessServer(CreateProcessServerInput processServerDetails);

        /// <summary>
        /// API to get config server connectivity details.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "subscriptions/{configurationServerId}/getconfigserverconnectivitydetails")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        ConfigServerConnectivityDetails GetConfigServerConnectivityDetails(string configurationServerId);

        /// <summary>
        /// API to configure the config server connectivity type - VPN or Public ip.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscriptions/{configurationServerId}/setconfigserverconnectivitytype",
            Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails SetConfigServerConnectivityType(string configurationServerId, string inputBlob);

        /// <summary>
        /// API to Failover process server.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscriptions/{configurationServerId}/failoverprocessserver",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails FailoverProcessServer(string configurationServerId, ProcessServerFailoverInput psFailoverInput);

        /// <summary>
        /// configurationServerId, containerId and vmId come from the path;
        /// updateMobilityServiceInput is a named member of the wrapped body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscriptions/{configurationServerId}/container/{containerId}/vm/{vmId}/pushupdatemobilityservice",
            Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PushUpdateMobilityService(string configurationServerId, string containerId, string vmId, BrimeDorUpdateMobilityServiceInput updateMobilityServiceInput);

        #region Protection profile
        /// <summary>
        /// Parameterless portal read that lists the ProtectionProfileDetails in the subscription.
        /// </summary>
        [OperationContract]
        [WebGet(
         UriTemplate = "subscription/protectionprofiles")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        List<ProtectionProfileDetails> EnumerateProtectionProfiles();

        /// <summary>
        /// The ProfileManagementInput body is the sole input; it is the same input type
        /// ModifyProtectionProfile uses.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/protectionprofile/create",
         Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails CreateProtectionProfile(ProfileManagementInput input);

        /// <summary>
        /// profileId comes from the path and the ProfileManagementInput body carries the changes.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/protectionprofile/{profileId}/modify",
         Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails ModifyProtectionProfile(string profileId, ProfileManagementInput input);

        /// <summary>
        /// Uses the HTTP DELETE verb with profileId from the path and no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/protectionprofile/{profileId}/delete",
         Method = "DELETE")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails DeleteProtectionProfile(string profileId);

        /// <summary>
        /// The path uses the segment profile rather than protectionprofile; profileId comes from
        /// the path and ProfileAssociationManagementInput is the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/profile/{profileId}/associate",
         Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails AssociateProtectionProfile(string profileId, ProfileAssociationManagementInput input);

        /// <summary>
        /// Same binding and input type as AssociateProtectionProfile.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/profile/{profileId}/dissociate",
         Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails DissociateProtectionProfile(string profileId, ProfileAssociationManagementInput input);

        /// <summary>
        /// Same binding and input type as the associate and dissociate operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(
         UriTemplate = "subscription/profile/{profileId}/purge",
         Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PurgeProtectionProfileAssociation(string profileId, ProfileAssociationManagementInput input);

        /// <summary>
        /// API to create and associate protection profile.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/profile/createandassociate",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails CreateAndAssociateProtectionProfile(AddAndAssociateProfileManagementInput input);

        /// <summary>
        /// API to dissociate and delete protection profile.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/profile/{profileId}/dissociateanddelete",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails DissociateAndDeleteProtectionProfile(string profileId, ProfileAssociationManagementInput input);

        /// <summary>
        /// API to purge association and delete protection profile.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/profile/{profileId}/purgeanddelete",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails PurgeAssociationAndDeleteProtectionProfile(string profileId, ProfileAssociationManagementInput input);
        #endregion

        #region Monitoring APIs
        /// <summary>
        /// Gets the monitoring event grouped by entity.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/monitoringevents")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        [ExposureControl(Feature = "SendEmailNotification")]
        MonitoringEventQueryResponse EnumerateMonitoringEvents(MonitoringEventsQuery query);

        /// <summary>
        /// Gets the monitoring event details of a VM in monitoring.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/vmmonitoringeventdetails/{uniqueId}")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        [ExposureControl(Feature = "SendEmailNotification")]
        VmMonitoringEventDetails GetVmMonitoringEventDetails(string uniqueId);

        /// <summary>
        /// With WrappedRequest the list travels under the member name emailSettings; the method
        /// returns void and is gated by the SendEmailNotification feature.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscriptions/monitoringconfigureemail",
            Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        [ExposureControl(Feature = "SendEmailNotification")]
        void ConfigureEmail(List<MonitoringEventEmailConfiguration> emailSettings);
        
        /// <summary>
        /// Gets the email notification settings configured by admin
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscription/monitoringemailsettings")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        [ExposureControl(Feature = "SendEmailNotification")]
        List<MonitoringEventEmailConfiguration> GetEmailSettings();

        /// <summary>
        /// Gets the count of all monitoring event that have occured the subscription in a recent time period
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "subscriptions/monitoringrecenteventscounts")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        [ExposureControl(Feature = "SendEmailNotification")]
        SrsMonitoringEventStatusCounts GetMonitoringEventStatusCountsInSubscription(TimeSpan timePeriod);

        /// <summary>
        /// Gets the monitoring event details of a server in monitoring.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/servermonitoringeventdetails/{uniqueId}")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        [ExposureControl(Feature = "SendEmailNotification")]
        ServerMonitoringEventDetails GetServerMonitoringEventDetails(string uniqueId);

        /// <summary>
        /// Gets the monitoring event details of an agent in monitoring.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/agentmonitoringeventdetails/{uniqueId}")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        [ExposureControl(Feature = "SendEmailNotification")]
        AgentMonitoringEventDetails GetAgentMonitoringEventDetails(string uniqueId);
        #endregion

        #region App

        /// <summary>
        /// Parameterless DRA GET under dra/layout/fabric; it returns a DraFabricLayoutSignature.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/dra/layout/fabric/get")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Dra)]
        DraFabricLayoutSignature GetFabricLayout();

        /// <summary>
        /// DRA POST whose body is DraFabricLayoutUpdate; it returns a job.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/dra/layout/fabric/update",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails UpdateFabricLayout(DraFabricLayoutUpdate fabricLayoutUpdate);

        /// <summary>
        /// Portal-side call where siteId and draId both come from the path; the POST has no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/{siteId}/{draId}/layout/fabric/refresh",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        SrsJobDetails RefreshFabricLayout(string siteId, string draId);

        /// <summary>
        /// DRA POST whose body is ProtectedEntityConfigurationUpdate; it returns a job.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "subscription/dra/protectedentityfabricconfig/update",
            Method = "POST")]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Dra)]
        SrsJobDetails UpdateProtectedEntitiesFabricConfiguration(ProtectedEntityConfigurationUpdate peUpdate);       

        /// <summary>
        /// Parameterless DRA GET that returns a list of FabricProtectedEntitySignature.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/dra/fabricprotectedentities/get")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Dra)]
        List<FabricProtectedEntitySignature> GetFabricProtectedEntities();

        /// <summary>
        /// Parameterless DRA GET that returns DraSettings.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "subscription/dra/settings/get")]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Dra)]
        DraSettings GetDraSettings();

        /// <summary>
        /// Request and response formats are set explicitly to JSON; resourceId comes from the path
        /// and vaultUpgradeRequest is the body. It is classed GET for throttling.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "resources/{resourceId}/checkPrereqsForUpgrade",
            Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        [Throttling(OperationType = "GET")]
        [OperationCaller(CallerType.Portal)]
        ServiceResourceUpgradeResponse CheckPrereqsForUpgrade(string resourceId, ServiceResourceUpgradeRequestToBackendService vaultUpgradeRequest);

        /// <summary>
        /// Same path prefix, JSON formats and request type as CheckPrereqsForUpgrade; it returns
        /// void and is classed SET.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "resources/{resourceId}/upgradePreAction",
            Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        void UpgradePreAction(string resourceId, ServiceResourceUpgradeRequestToBackendService vaultUpgradeRequest);

        /// <summary>
        /// Same binding as UpgradePreAction: resourceId from the path and the upgrade request as
        /// the JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "resources/{resourceId}/upgradeAction",
            Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        void UpgradeAction(string resourceId, ServiceResourceUpgradeRequestToBackendService vaultUpgradeRequest);

        /// <summary>
        /// Shares the resources/{resourceId} prefix but takes a
        /// ServiceResourceUpgradeStatusToBackendService body instead of the request type the other
        /// upgrade calls use.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "resources/{resourceId}/upgradePostAction",
            Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        [Throttling(OperationType = "SET")]
        [OperationCaller(CallerType.Portal)]
        void UpgradePostAction(string resourceId, ServiceResourceUpgradeStatusToBackendService vaultUpgradeRequest);
        #endregion
    }
}
