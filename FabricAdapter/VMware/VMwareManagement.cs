/*
 * The management components that the VMware adapter builds. A VMware estate has no protection
 * units, WMI classes or host certificate stores, so those calls are not supported; custom actions
 * run on vCenter through VMwareClientUtilities.
 */
namespace FabricAdapter.VMware
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security;
    using System.Security.Cryptography.X509Certificates;
    using FabricAdapter.Extensions;
    using global::VMware.Interfaces.Contracts.Generated;
    using SrsDataContract;
    using SrsDataContract.Dra;
    using SrsFabricManagers;

    /// <summary>
    /// Satisfies IDraFabricManagement with no members of its own; the constructor accepts the
    /// adapter but keeps no reference to it.
    /// </summary>
    public class FabricManagement : IDraFabricManagement
    {
        public FabricManagement(IDraFabricAdapter adapter)
        {
        }
    }

    /// <summary>
    /// Answers the adapter's settings from three sources: process environment variables, which are
    /// read again on every property get; fixed values; and a few settable properties that keep
    /// whatever a caller assigns. The authentication certificate, channel integrity key and
    /// key-encryption-key values come back null, and the removal methods do nothing.
    /// </summary>
    public class Settings : IDraSettings
    {
        /// <summary>
        /// Environment.GetEnvironmentVariable returns null when the variable is not set, so
        /// ResourceId, FabricId, FabricName, DraId and SubscriptionId are null on a machine without
        /// those variables. Because those properties are expression-bodied, a variable changed
        /// while the process runs shows on the next read.
        /// </summary>
        private static string Setting(string name) => Environment.GetEnvironmentVariable(name);

        public string SrsAuthCertPrefix => "CN=SrsAuth";
        public string SiteCertContainerPrefix => "SiteCert";
        public string HostCertContainerPrefix => "HostCert";
        public string KekCertPrefix => "CN=Kek";
        public string ResourceId => Setting("DRA_RESOURCE_ID");
        public string FabricId => Setting("DRA_FABRIC_ID");
        public string FabricName => Setting("DRA_FABRIC_NAME");
        public string DraId => Setting("DRA_ID");
        public string DraName => Environment.MachineName;
        public AuthenticationSettingsBase AuthSettings { get; set; }
        public string IdMgmtUri { get; set; }
        /// <summary>
        /// Unlike the expression-bodied properties, this initializer reads the environment once,
        /// when the object is built. A later change to the variable is not seen unless a caller
        /// sets SRSUri.
        /// </summary>
        public string SRSUri { get; set; } = Setting(SrsRestApiClientLib.SrsCreds.ServiceUrlSetting);
        public X509Certificate2 AuthCertificate => null;
        public string AuthCertificateThumbprint => null;
        /// <summary>
        /// Formats the version of the assembly that holds Settings with Version.ToString;
        /// ProductVersion returns the same string.
        /// </summary>
        public string DraVersion => typeof(Settings).Assembly.GetName().Version.ToString();
        public string DraVersionBackup { get; set; }
        public string ProductVersion => this.DraVersion;
        public bool ApplicationInsightsEnabled => false;
        public string ApplicationInsightsKey { get; set; }
        public SecureString ChannelIntegrityKey => null;
        public TimeSpan CikTokenLifetime => TimeSpan.FromHours(1);
        public SecureString KeyEncryptionKeyCertificate => null;
        public string KeyEncryptionKeyThumbprint => null;
        public TimeSpan RefreshMonitoringJobsInterval => TimeSpan.FromMinutes(5);
        public TimeSpan ReplicationProgressMonitoringInterval => TimeSpan.FromMinutes(15);
        public int ReplicationProgressMemoryCacheExpirationHours => 24;
        public int EnvChangeMaxRetryCount => 3;
        public TimeSpan EnvChangeSleepInterval => TimeSpan.FromSeconds(30);
        public bool DoPeriodicRefreshFabricLayout => true;
        public TimeSpan FabricLayoutRefreshInterval => TimeSpan.FromHours(1);
        public TimeSpan ProtectedEntityFabricConfigRefreshInterval => TimeSpan.FromHours(1);
        public int MaxNewWorkflows => 10;
        public bool BypassDefault => false;
        public byte[] RolloverKeyEncryptionKeyCertificate { get; set; }
        public string RolloverKeyEncryptionKeyCertificateThumbprint => null;
        public bool? PerformKekRollover { get; set; }
        public string FabricAdapterLocale { get; set; } = "en-US";
        public DiagnosticsLevel LoggingLevel => DiagnosticsLevel.Information;
        public bool WaitForTaskCancellationOnStop => false;
        public bool SupportsTaskTracking => false;
        public string SubscriptionId => Setting("DRA_SUBSCRIPTION_ID");

        /// <summary>
        /// Reports no proxy: the return value and every string and SecureString out value are null,
        /// and bypassProxyOnLocal is true. C# requires each out parameter to be assigned before
        /// return, and the chained assignment does this for the three strings at once.
        /// </summary>
        public string GetProxyDetails(out string proxyPort, out string proxyBypassUrls, out string proxyUserName, out SecureString proxyPassword, out bool bypassProxyOnLocal)
        {
            proxyPort = proxyBypassUrls = proxyUserName = null;
            proxyPassword = null;
            bypassProxyOnLocal = true;
            return null;
        }

        /// <summary>
        /// The three removal calls return at once without error, so a caller cleaning up
        /// registration goes on to its next step.
        /// </summary>
        public void RemoveKeyEncryptionKey()
        {
        }

        public void RemoveRegistrationRegistry()
        {
        }

        public void RemoveRegistrationCertificates()
        {
        }
    }

    /// <summary>
    /// Protection unit calls throw NotSupportedException, cached fabric state is kept in memory,
    /// and reconciliation accepts the layout it is given.
    /// </summary>
    public class ProtectionManagement : IDraProtectionManagement
    {
        /// <summary>
        /// One dictionary serves all three UpdateFabricCachedState overloads, keyed by VM managed
        /// id, protection unit id or replication group id. A repeated key overwrites the earlier
        /// state through the indexer, and equal ids of different kinds share one entry.
        /// </summary>
        private readonly Dictionary<string, FabricCachedState> cachedStates = new Dictionary<string, FabricCachedState>();

        public string CreateProtectionUnit(object taskContext, string containerId, string providerId, string name, string description, string suggestedId, int rpo, List<int> supportedRpos) => throw new NotSupportedException();
        public void DeleteProtectionUnit(string protectionUnitId, string cloudId) => throw new NotSupportedException();
        public void AddHostToProtectionUnit(object taskContext, IHostingComputerSystem host, string protectionUnitId) => throw new NotSupportedException();
        public void RemoveHostFromProtectionUnit(object taskContext, IHostingComputerSystem host, string protectionUnitId) => throw new NotSupportedException();
        public void RemoveHostFromAllProtectionUnits(string hostId) => throw new NotSupportedException();
        public void RemoveClusterFromAllProtectionUnits(string clusterId) => throw new NotSupportedException();
        public void UpdateFabricCachedState(IVirtualMachine virtualMachine, FabricCachedState draState, object taskContext) => this.cachedStates[virtualMachine.FabricManagedId] = draState;
        /// <summary>
        /// cloudId and taskContext do not enter the key, so the same protection unit under two
        /// clouds keeps one state, the last one written.
        /// </summary>
        public void UpdateFabricCachedState(string protectionUnitId, string cloudId, FabricCachedState draState, object taskContext) => this.cachedStates[protectionUnitId] = draState;
        public void UpdateFabricCachedState(string fabricReplicationGroupId, FabricCachedState draState, object taskContext) => this.cachedStates[fabricReplicationGroupId] = draState;

        /// <summary>
        /// Returns the incoming layout as the new one and reports true, so the caller sees nothing
        /// to change; CommitReconciliation then has nothing to apply.
        /// </summary>
        public bool ReconcileFabricState(VmmUpgradeLayout srsFabricLayout, out VmmUpgradeLayout newLayout)
        {
            newLayout = srsFabricLayout;
            return true;
        }

        public void CommitReconciliation()
        {
        }
    }

    /// <summary>
    /// Every call locks the dictionary itself, so Set, Get and Remove from several threads run one
    /// at a time on one shared map of keys to boxed values.
    /// </summary>
    public class CacheManagement : IDraCacheManagement
    {
        private readonly Dictionary<string, object> cache = new Dictionary<string, object>();

        public void Set<T>(string key, T value)
        {
            lock (this.cache)
            {
                this.cache[key] = value;
            }
        }

        /// <summary>
        /// A missing key returns default(T), which is null for reference types and 0 for int. A
        /// stored value must unbox to exactly T: after Set&lt;int&gt;("n", 5), Get&lt;long&gt;("n")
        /// throws InvalidCastException even though 5 fits in a long.
        /// </summary>
        public T Get<T>(string key)
        {
            lock (this.cache)
            {
                object value;
                return this.cache.TryGetValue(key, out value) ? (T)value : default(T);
            }
        }

        public bool Remove(string key)
        {
            lock (this.cache)
            {
                return this.cache.Remove(key);
            }
        }
    }

    /// <summary>
    /// Runs the custom actions of PerformFabricAdapterAction on one virtual machine. The input names
    /// Action (GetVm, CreateSnapshot, RemoveSnapshot, ReconfigureVm or ShutdownVm), VCenter, Port,
    /// RunAsAccountId, VmInstanceUuid and, by action, SnapshotName, Description, Name or Force.
    /// </summary>
    public class CustomManagement : IDraCustomManagement
    {
        private readonly IDraFabricAdapter adapter;

        public CustomManagement(IDraFabricAdapter adapter)
        {
            this.adapter = adapter;
        }

        /// <summary>
        /// Reads the action and VM id, connects to vCenter, locks the VM and finds it by instance
        /// UUID, then performs the action. It then refreshes the view and reports Name, PowerState
        /// and a comma-separated list of snapshot names. Any required key missing from the input
        /// throws KeyNotFoundException from the indexer.
        /// </summary>
        public void ExecuteAction(object inputBlob, out object outputBlob)
        {
            var input = (Dictionary<string, string>)inputBlob;
            string action = input["Action"], vmId = input["VmInstanceUuid"], value;
            // Port is optional and is passed as null when absent; the same value variable is
            // reused by the later optional lookups.
            var client = VMwareClientUtilities.GetVMwareClient(input["RunAsAccountId"], input["VCenter"], input.TryGetValue("Port", out value) ? value : null);
            // GetVm only reads, so it takes a read lock; every other action, including an unknown
            // one that fails later, takes a write lock. The using block releases the lock on every
            // exit, also when an action throws.
            using (this.adapter.LockVirtualMachine(null, vmId, action == "GetVm" ? LockType.Read : LockType.Write, TimeSpan.FromMinutes(5)))
            {
                // A null view becomes VirtualMachineNotFound; for VM id "abc" the message reads
                // "VirtualMachineNotFound: abc".
                var vm = client.GetVmViewByInstanceUuid(vmId)
                    ?? throw new VMwareClientException(VMwareClientErrorCode.VirtualMachineNotFound, new Dictionary<string, string> { { "VmId", vmId } });
                var output = new Dictionary<string, string>();
                switch (action)
                {
                    case "GetVm":
                        output["Host"] = client.GetHostView(vm.Host).Name;
                        output["Datacenter"] = client.GetDataCenterFromVmView(vm).Name;
                        break;
                    case "CreateSnapshot":
                        client.CreateSnapshot(vm, input["SnapshotName"], input.TryGetValue("Description", out value) ? value : null);
                        break;
                    case "RemoveSnapshot":
                        // Stores the result of RemoveSnapshot as text, alongside the fields that
                        // every action reports after the switch.
                        output["Removed"] = client.RemoveSnapshot(vm, input["SnapshotName"]).ToString();
                        break;
                    case "ReconfigureVm":
                        // Only the name is set on the spec; a missing Name key throws before
                        // vCenter is called.
                        client.ReconfigureVm(vm, new VirtualMachineConfigSpec { Name = input["Name"] });
                        break;
                    case "ShutdownVm":
                        // Force is optional and defaults to false, and the && skips bool.Parse
                        // when it is absent. bool.Parse ignores case, so "TRUE" forces the
                        // shutdown, while "yes" throws FormatException.
                        client.ShutdownVm(vm, TimeSpan.FromMinutes(5), input.TryGetValue("Force", out value) && bool.Parse(value));
                        break;
                    default:
                        // An unknown action fails only after the VM lookup succeeds; Action
                        // "StartVm" gives the message "ActionNotSupported: StartVm".
                        throw new VMwareClientException(VMwareClientErrorCode.ActionNotSupported, new Dictionary<string, string> { { "Action", action } });
                }

                // Refreshes the view so the reported power state and snapshots reflect the action
                // just taken, for example the state after ShutdownVm rather than before it.
                client.UpdateVmView(vm);
                output["Name"] = vm.Name;
                output["PowerState"] = vm.PowerState;
                output["Snapshots"] = string.Join(",", vm.Snapshots.Select(s => s.Name));
                // outputBlob is assigned only here, so when any earlier step throws, the caller
                // gets the exception and no output.
                outputBlob = output;
            }
        }

        /// <summary>
        /// Handles no legacy job: it returns false with null output and an empty error list rather
        /// than null.
        /// </summary>
        public bool ExecuteLegacyAction(string jobName, object inputBlob, out object outputBlob, out List<DraJobError> draErrors)
        {
            outputBlob = null;
            draErrors = new List<DraJobError>();
            return false;
        }

        /// <summary>
        /// The instance, query, certificate store, firewall and host file calls from here to the
        /// end of the class all throw NotSupportedException.
        /// </summary>
        public object GetManagementScope(string managementNamespace, Dictionary<string, object> args) => throw new NotSupportedException();
        public IInstance GetClass(object managementScope, string className) => throw new NotSupportedException();
        public IInstance GetInstance(object managementScope, string className, string instanceName) => throw new NotSupportedException();
        public IInstance GetInstance(object managementScope, string className) => throw new NotSupportedException();
        public IInstance GetInstanceOrDefault(object managementScope, string className, string instanceName) => throw new NotSupportedException();
        public IInstance CreateNewInstance(object managementScope, string className) => throw new NotSupportedException();
        public IInstance GetInstanceByPath(object managementScope, string instancePath) => throw new NotSupportedException();
        public List<IInstance> GetAllInstances(object managementScope, string className) => throw new NotSupportedException();
        public List<IInstance> ExecuteQuery(object managementScope, string query) => throw new NotSupportedException();
        public void AddCertificateToStore(object taskContext, IHostingComputerSystem host, StoreName certificateStore, X509Certificate2 certificate, string usage, bool isExportable, bool installPrivateKey) => throw new NotSupportedException();
        public void AddCertificateToStore(object taskContext, IHostingComputerSystem host, StoreName certificateStore, string thumbprint, string pfxBlob, string serializedCert, string usage, bool isExportable, bool installPrivateKey) => throw new NotSupportedException();
        public X509Certificate2Collection GetInstalledCertificates(object taskContext, IHostingComputerSystem host, StoreName certificateStore, string subjectName, string usage, string issuerName) => throw new NotSupportedException();
        public bool IsCertificateInstalled(object taskContext, IHostingComputerSystem host, StoreName certificateStore, string certificateThumbprint) => throw new NotSupportedException();
        public void RemoveCertificateFromStore(object taskContext, IHostingComputerSystem host, StoreName certificateStore, string certificateThumbprint) => throw new NotSupportedException();
        public void UpdateFirewallRule(object taskContext, IHostingComputerSystem host, string firewallRule, bool enableRule) => throw new NotSupportedException();
        public bool FileExists(string hostId, string filePath) => throw new NotSupportedException();
        public void WriteFile(string hostId, byte[] fileData, bool isCompressed, string filePath) => throw new NotSupportedException();
        public bool DirectoryExists(string hostId, string directoryPath) => throw new NotSupportedException();
        public void CreateDirectory(string hostId, string directoryRootPath, string newDirectoryName) => throw new NotSupportedException();
    }
}
