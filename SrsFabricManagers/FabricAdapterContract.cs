using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using SrsDataContract;
using SrsDataContract.Dra;

namespace SrsFabricManagers
{
    /// <summary>
    /// Enum of fabric cache management context 
    /// </summary>
    public enum FabricCacheManagementContext
    {
        CleanupCloud,
        PairCloud,
        PrepareCloud,
        UnpairCloud,
        UpdateCloud
    }
    public interface IDraCacheManagement
    {
        /// <summary>
        /// Cache a value in-memory for quick retreival later.
        /// </summary>
        /// <typeparam name="T">The type of value to store.</typeparam>
        /// <param name="key">The key that the value is stored under.</param>
        /// <param name="value">The value to be stored.</param>
        void Set<T>(string key, T value);
							
        /// <summary>
        /// Retrieve an in-memory cached value of type T.
        /// </summary>
        /// <typeparam name="T">The type of value to retrieve.</typeparam>
        /// <param name="key">The key of the value to retrieve.</param> 
        T Get<T>(string key);

        bool Remove(string key);
    }

    public interface  IDraCustomManagement
    {
        #region CMS CustomManager APIs
        /// <summary>
        /// Get the management scope.
        /// </summary>
        /// <param name="managementNamespace">Namespace in which manager is accessed. Note that this parameter is optional.
        /// Only managers that support this parameter need to provide a value for it.</param>
        /// <returns>An object representing management scope, this can be used while calling other APIs exposed by this interface</returns>
        /// <exception cref="System.Exception">Thrown when there is a failure in creation of management scope.</exception>
        object GetManagementScope(string managementNamespace, Dictionary<string, Object> args);

        /// <summary>
        /// Gets an instance of the Wmi class represented by className.
        /// </summary>
        /// <param name="managementScope">The object returned by GetManagementScope API that represents the management scope.</param>
        /// <param name="className">Name of the class</param>
        /// <returns>The wmi class handle for the class, represented by className</returns>
        IInstance GetClass(object managementScope, string className);

        /// <summary>
        /// Gets the wmi instance of the Wmi class represented by className.
        /// </summary>
        /// <param name="className">Name of the class</param>
        /// <param name="managementScope">The object returned by GetManagementScope API that represents the management scope.</param>
        /// <param name="instanceName">The name of the instance of wmi class we need to retrieve</param>
        /// <returns>The wmi instance, corresponding to instance of wmi class represented by className.</returns>
        IInstance GetInstance(object managementScope, string className, string instanceName);

        /// <summary>
        /// Gets the first wmi instance of the class represented by className.
        /// </summary>
        /// <param name="managementScope">Object corresponding to management scope.</param>
        /// <param name="className">Name of the class</param>
        /// <returns>The wmi instance.</returns>
        IInstance GetInstance(object managementScope, string className);

        /// <summary>
        /// Gets the wmi instance of the Wmi class represented by className.
        /// </summary>
        /// <param name="className">Name of the class</param>
        /// <param name="managementScope">Object representing the management scope.</param>
        /// <param name="instanceName">The name of the instance of wmi class we need to retrieve</param>
        /// <returns>The wmi instance, corresponding to instance of wmi class represented by className.</returns>
        IInstance GetInstanceOrDefault(object managementScope, string className, string instanceName);

        /// <summary>
        /// Creates a new instance of wmi class which is defined by className.
        /// </summary>
        /// <param name="managementScope">The object representing the management scope.</param>
        /// <param name="className">Name of the class </param>
        /// <returns>The wmi instance</returns>
        IInstance CreateNewInstance(object managementScope, string className);

        /// <summary>
        /// Given an instance path string, create the actual wmi instance corresponding to the instance path.
        /// </summary>
        /// <param name="managementScope">The object representing the management scope.</param>
        /// <param name="instancePath">The instance path string</param>
        /// <returns>The wmi instance</returns>
        IInstance GetInstanceByPath(object managementScope, string instancePath);

        /// <summary>
        /// Gets a list of instances of Wmi class defined by the className
        /// </summary>
        /// <param name="className">Name of the class</param>
        /// <param name="managementScope">The object returned by GetManagementScope API that represents the management scope.</param>
        /// <returns>A list of instances of Wmi class.</returns>
        List<IInstance> GetAllInstances(object managementScope, string className);

        /// <summary>
        /// Executes a specified query and returns list of wmi instances of objects that match query
        /// </summary>
        /// <param name="managementScope">The object returned by GetManagementScope API that represents the management scope.</param>
        /// <param name="query">The query statement</param>
        /// <returns>List of wmi instances</returns>
        List<IInstance> ExecuteQuery(object managementScope, string query);

        #endregion

        #region Secrets Management Apis

        /// <summary>
        /// Adds the given certificate to the computer store on the specified host
        /// </summary>
        /// <param name="taskContext">The protection container</param>
        /// <param name="host">Hosting computer on which to add certificate</param>
        /// <param name="certificateStore">Store on the host on which to add cert</param>
        /// <param name="certificate">Certificate to be added</param>
        /// <param name="usage">Enhanced key usages of certificate</param>
        /// <param name="isExportable">If the certificate is exportable</param>
        /// <param name="installPrivateKey">If install the private key</param>
        void AddCertificateToStore(object taskContext, IHostingComputerSystem host, StoreName certificateStore,
                                   X509Certificate2 certificate, string usage, bool isExportable, bool installPrivateKey);

        void AddCertificateToStore(object taskContext, IHostingComputerSystem host, StoreName certificateStore,
                               string thumbprint, string pfxBlob, string serializedCert, string usage,
                               bool isExportable, bool installPrivateKey);

        /// <summary>
        /// Gets the collection of certificates that satisfy the specified criteria
        /// </summary>
        /// <param name="taskContext">The protection container</param>
        /// <param name="host">Hosting computer to get certificate from</param>
        /// <param name="certificateStore">Store on the host to look in for cert</param>
        /// <param name="subjectName">Subject of the certificate to be retrieved</param>
        /// <param name="usage">Enhanced key usages of the certificate to be retrieved</param>
        /// <returns>Collection of certificates matching the desired criteria</returns>
        X509Certificate2Collection GetInstalledCertificates(object taskContext, IHostingComputerSystem host,
                                                            StoreName certificateStore, string subjectName,
                                                            string usage, string issuerName);

        /// <summary>
        /// Check if the certificate with given thumbprint is installed onto the host
        /// </summary>
        /// <param name="taskContext">The protection container</param>
        /// <param name="certificateStore">The store to look for the certificate</param>
        /// <param name="host">The host to check for the certificate</param>
        /// <param name="certificateThumbprint">The thumbprint of the certificate to look for</param>
        /// <returns>Returns true if the certificate is already installed</returns>
        bool IsCertificateInstalled(object taskContext, IHostingComputerSystem host, StoreName certificateStore, string certificateThumbprint);

        /// <summary>
        /// Removes the given certificate from the computer store on the specified host
        /// </summary>
        /// <param name="taskContext">The protection container</param>
        /// <param name="host">Hosting computer on which to remove certificate</param>
        /// <param name="certificateStore">Store on the host from which to remove cert</param>
        /// <param name="certificateThumbprint">Thumbprint of the certificate to remove</param>
        void RemoveCertificateFromStore(object taskContext, IHostingComputerSystem host,
                                        StoreName certificateStore, string certificateThumbprint);

        #endregion Secrets Management Apis

        #region Other Management APIs

        void UpdateFirewallRule(object taskContext, IHostingComputerSystem host, string firewallRule, bool enableRule);

        void ExecuteAction(object inputBlob, out object outputBlob);

        bool ExecuteLegacyAction(string jobName, object inputBlob, out object outputBlob, out List<DraJobError> draErrors);

        bool FileExists(string hostId, string filePath);

        void WriteFile(string hostId, byte[] fileData, bool isCompressed, string filePath);

        bool DirectoryExists(string hostId, string directoryPath);

        void CreateDirectory(string hostId, string directoryRootPath, string newDirectoryName);

        #endregion Other Management APIs
    }

    /// <summary>
    /// Different levels of diagnostics logging.
    /// </summary>
    public enum DiagnosticsLevel
    {
        None = 0,
        Error,
        Warning,
        Information,
        Verbose
    }

    public interface IDraDiagnosticsCollector
    {
        /// <summary>
        /// Retrieves all Dra Diagnostics logs for DRA.
        /// </summary>
        List<DraDiagnosticsLog> Drain(string uniqueId);
        /// <summary>
        /// API to enqueue logs. If log uploading not enabled it will log as per configuration.
        /// </summary>
        void EnqueueLog(DraDiagnosticsLog log);
        /// <summary>
        /// Checks if diagnostics log enabled.
        /// Note: This Log is not stored internal, its mainly used by loggers to check if log is enabled/disabled.
        ///
        /// Callers of EnqueueLog should not check if log is enabled, because they already specify if log is special type or not so if log gets enabled or disabled it will change log location dynamically.
        /// </summary>
        bool IsDiagnosticsLogEnabled(TraceEventType type);

        /// <summary>
        /// This is used to specify context for new background thread like from queued thread (Hearbeat thread) to associate entity context with logs. A disposable object is returned, callers of this API must clear this context. Use of 'using' operator is strong reccomendation. Clearing of context handles items cleanly.
        /// </summary>
        /// <param name="uniqueId">Unique id is just a string unique enough to specify context. Generally it is container id.</param>
        /// <returns>Returns disposable object, caller should clear context.</returns>
        IDisposable SetCurrentContext(string uniqueId);

        /// <summary>
        /// Be cautious at the time of calling it, it should not be throwing exception from it.
        /// </summary>
        void AddPoisonEvent(Exception ex);

    }

    /// <summary>
    /// This interface exposes web eventing API for fabric.
    /// </summary>
    public interface IDraEnvironmentChange
    {
        event EventHandler FabricLayoutChanged;

        /// <summary>
        /// Starts event publishing for eventhandlers that are registered
        /// </summary>
        void StartPublishingEvents();

        /// <summary>
        /// Stops Publishing events
        /// </summary>
        void StopPublishingEvents();
    }

    /// <summary>
    /// This interface exposes API through which an MFA instance interacts with fabric.
    /// For each fabric DRA instance must have a concrete instance of this interface.
    /// </summary>
    public interface IDraFabricAdapter
    {        
        event EventHandler TraceRecordWritten;

        IDraSettings Settings { get; }
        IDraFabricManagement FabricManagement { get; }
        IDraProtectionManagement ProtectionManagement { get; }
        IDraEnvironmentChange EnvironmentChange { get; }
        IDraCustomManagement CustomManagement { get; }
        IDraCacheManagement CacheManagement { get; }
        IDraDiagnosticsCollector DiagnosticsCollector { get; set; }

        void RunTaskAsync(IDraTask draTask);
        void RunTaskAsync(IDraTask draTask, out IDraFabricAdapterTask fabricTask);
        IDraTaskResult RunTask(IDraTask draTask);

        IDisposable LockVirtualMachine(object taskContext, string vmId, LockType lockType, TimeSpan acquireLockTimeout);

        IDraFabricTracer Tracer(CallInfo callerInfo, bool skipDiagnosticsCollection = false);

        void SetLoggingContext(string loggingContext);

        string GetLoggingContext();

        List<DraJobError> GetErrorDetails(Exception ex);
        void LogEvent(CallInfo callerInfo, DraEvent draEvent);
    }

    public interface IDraFabricAdapterTask
    {
        bool IsCompleted { get; }
    }

    public interface IDraFabricTracer
    {
        string ComponentName { get; set; }
        void Assert(bool condition);
        void Assert(bool condition, string msg, params object[] args);
        void DebugAssert(bool condition, string msg, params object[] args);
        void LogEvent(DraEvent draEvent);
        void TraceCritical(string msg, params object[] args);
        void TraceError(string msg, params object[] args);
        void TraceException(Exception e, string msg, params object[] args);
        void TraceInformation(string msg, params object[] args);
        void TraceVerbose(string msg, params object[] args);
        void TraceWarning(string msg, params object[] args);
    }
    
    public interface IDraProtectionManagement
    {
        string CreateProtectionUnit(
                Object taskContext,
                string containerId,
                string providerId,
                string name,
                string description,
                string suggestedId,
                int rpo,
                List<int> supportedRpos);
        void DeleteProtectionUnit(string protectionUnitId, string cloudId);
        void AddHostToProtectionUnit(object taskContext, IHostingComputerSystem host, string protectionUnitId);
        void RemoveHostFromProtectionUnit(object taskContext, IHostingComputerSystem host, string protectionUnitId);
        void RemoveHostFromAllProtectionUnits(string hostId);
        void RemoveClusterFromAllProtectionUnits(string clusterId);

        // Update state cached by fabric
        void UpdateFabricCachedState(IVirtualMachine virtualMachine, FabricCachedState draState, object taskContext);
        void UpdateFabricCachedState(string protectionUnitId, string cloudId, FabricCachedState draState, object taskContext);
        void UpdateFabricCachedState(string fabricReplicationGroupId, FabricCachedState draState, object taskContext);

        /// <summary>
        /// Given the fabric layout as per DRA, lets fabric reconcile any desired state
        /// and return the reconciled layout.
        /// </summary>
        /// <param name="srsFabricLayout">DRA's layout that must be reconciled.</param>
        /// <returns>True if reconciliation is successful or not needed.</returns>
        bool ReconcileFabricState(VmmUpgradeLayout srsFabricLayout, out VmmUpgradeLayout newLayout);

        /// <summary>
        /// This API shoudl be to indicate to the Fabric that DRA has committed its
        /// reconciliation to TM.
        /// </summary>
        void CommitReconciliation();
    }
    
    public interface IDraSettings
    {
        string SrsAuthCertPrefix { get; }
        string SiteCertContainerPrefix { get; }
        string HostCertContainerPrefix { get; }
        string KekCertPrefix { get; }
        string ResourceId { get; }   
        string FabricId { get; }
        string FabricName { get; }
        string DraId { get; }
        string DraName { get; }
        AuthenticationSettingsBase AuthSettings { get; set; }
        string IdMgmtUri { get; set; }
        string SRSUri { get; set; }
        X509Certificate2 AuthCertificate { get; }
        string AuthCertificateThumbprint { get; }
        string DraVersion { get; }
        string DraVersionBackup { get; set; }
        string ProductVersion { get; }
        bool ApplicationInsightsEnabled { get; }
        string ApplicationInsightsKey { get; set; }
        SecureString ChannelIntegrityKey { get; }
        TimeSpan CikTokenLifetime { get; }
        SecureString KeyEncryptionKeyCertificate { get; }
        string KeyEncryptionKeyThumbprint { get; }

        TimeSpan RefreshMonitoringJobsInterval { get; }
        TimeSpan ReplicationProgressMonitoringInterval { get; }
        int ReplicationProgressMemoryCacheExpirationHours { get; }
        int EnvChangeMaxRetryCount { get; }
        TimeSpan EnvChangeSleepInterval { get; }
        bool DoPeriodicRefreshFabricLayout { get; }
        TimeSpan FabricLayoutRefreshInterval { get; }
        TimeSpan ProtectedEntityFabricConfigRefreshInterval { get; }
        int MaxNewWorkflows { get; }
        bool BypassDefault { get; }
        
        string GetProxyDetails(out string proxyPort, out string proxyBypassUrls, out string proxyUserName, out SecureString proxyPassword, out bool bypassProxyOnLocal);
        byte[] RolloverKeyEncryptionKeyCertificate { get; set; }
        string RolloverKeyEncryptionKeyCertificateThumbprint { get; }
        bool? PerformKekRollover { get; set; }
        string FabricAdapterLocale { get; set; }
        DiagnosticsLevel LoggingLevel { get; }
        bool WaitForTaskCancellationOnStop { get; }
        bool SupportsTaskTracking { get; }
       
        void RemoveKeyEncryptionKey();
        void RemoveRegistrationRegistry();
        void RemoveRegistrationCertificates();

        /// <summary>
        /// This will get get subscription guid. During operation / sniffing failure this guid will be removed automatically from attributes list.
        /// </summary>
        string SubscriptionId { get; }
    }

    public interface IDraTask
    {
        string LoggingContext { get; set; }
        int ChildContainersCount { get; set; }

        IDraTaskResult Execute(Object taskContext, List<IDraTaskContainer> childContainers);
    }

    public interface IDraTaskContainer
    {
        void AddChildTask(IDraTask childTask);
        IDictionary<IDraTask, IDraTaskResult> RunAll(IDraFabricAdapter fabricAdapter);
    }

    public enum DraTaskStatus
    {
        Success,
        Failed,
        NotImplemented
    }

    public interface IDraTaskResult
    {
        Object Errors { get; }
        Object Output { get; }
        DraTaskStatus Status { get; }
    }

    public interface IFabricCredentials
    {
        string UserName { get; }
        string DomainName { get; }
        SecureString Password { get; }
    }
}
