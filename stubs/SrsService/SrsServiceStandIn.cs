/*
 * Stand-in for the SRS REST service, the host that the client library calls. It listens on this
 * machine (HttpListener), routes each request by the UriTemplate and method that ISrsRestApi gives
 * the operation, and serves only the operations that Site, FabricLayout, ProtectedEntityFabricConfig,
 * ResourceSetting and BrimeDor call. State (sites, DRAs, fabric layout, protected-entity
 * configuration, resource settings, vCenters, configuration servers with their process servers,
 * master targets and connectivity type, E2E fabrics with their reported details, protected physical
 * machines, mobility-service pushes per VM, and jobs) is kept in memory. Jobs start as
 * InProgress and end as Completed at their next poll. An unknown id is answered with HTTP 404 and an
 * SrsError body; an operation that the stand-in does not serve is answered with HTTP 501.
 */
namespace SrsServiceStandIn
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ServiceModel.Web;
    using System.Threading;
    using System.Xml;
    using FabricAdapter;
    using Newtonsoft.Json;
    using SrsDataContract;
    using SrsDataContract.Dra;

    /// <summary>
    /// Thrown by an operation to answer with an HTTP error and an SrsError body.
    /// </summary>
    public class ServiceErrorException : Exception
    {
        public ServiceErrorException(HttpStatusCode status, string errorCode, string message)
            : base(message)
        {
            this.Status = status;
            this.ErrorCode = errorCode;
        }

        public HttpStatusCode Status { get; private set; }

        public string ErrorCode { get; private set; }
    }

    /// <summary>
    /// The operations served, under the names and signatures of ISrsRestApi.
    /// </summary>
    public class SrsServiceOperations
    {
        private readonly object sync = new object();
        private readonly Dictionary<string, SiteCreationInformation> sites = new Dictionary<string, SiteCreationInformation>();
        private readonly List<DraSignature> dras = new List<DraSignature>();
        private readonly Dictionary<string, SrsJobDetails> jobs = new Dictionary<string, SrsJobDetails>();
        private readonly DraFabricLayoutSignature layout = NewSignature();
        private readonly Dictionary<string, FabricProtectedEntitySignature> protectedEntities = new Dictionary<string, FabricProtectedEntitySignature>();
        private readonly Dictionary<string, string> settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, VCenterDetails> vCenters = new Dictionary<string, VCenterDetails>();
        private readonly Dictionary<string, ConfigurationServer> fabrics = new Dictionary<string, ConfigurationServer>();
        private readonly Dictionary<string, BrimeDorE2EFabricDetails> e2eFabrics = new Dictionary<string, BrimeDorE2EFabricDetails>();
        private readonly Dictionary<string, List<BrimeDorUpdateMobilityServiceInput>> mobilityServicePushes = new Dictionary<string, List<BrimeDorUpdateMobilityServiceInput>>();
        private readonly string subscriptionId = Guid.NewGuid().ToString();

        /// <summary>
        /// Registers a DRA in a site, as a DRA registration does.
        /// </summary>
        public void AddDra(string siteId, string draId, string machineName)
        {
            lock (this.sync)
            {
                this.FindSite(siteId);
                this.dras.Add(new DraSignature { SiteId = siteId, DraId = draId, MachineName = machineName });
            }
        }

        public SrsJobDetails CreateSite(SiteCreationInformation siteCreationInformation)
        {
            lock (this.sync)
            {
                string siteId = string.IsNullOrEmpty(siteCreationInformation.SiteId) ? Guid.NewGuid().ToString() : siteCreationInformation.SiteId;
                siteCreationInformation.SiteId = siteId;
                this.sites[siteId] = siteCreationInformation;
                return this.NewJob("CreateSite", siteId);
            }
        }

        public List<DraSignature> GetDraSignaturesInSite(string siteId)
        {
            lock (this.sync)
            {
                this.FindSite(siteId);
                return this.dras.Where(d => d.SiteId == siteId).ToList();
            }
        }

        public VmmKekDetails GetKekDetailsForSite(string siteId)
        {
            lock (this.sync)
            {
                this.FindSite(siteId);
                return new VmmKekDetails { VmmKekState = "None" };
            }
        }

        public SrsJobDetails PurgeDra(DraPurgeInformation purgeInfo)
        {
            return this.RemoveDra(purgeInfo.SiteId, purgeInfo.DraId, "PurgeDra");
        }

        public SrsJobDetails UnregisterDra(DraUnregisterDetails unregisterInfo)
        {
            return this.RemoveDra(unregisterInfo.SiteId, unregisterInfo.DraId, "UnregisterDra");
        }

        public SrsJobDetails GetSrsJobDetails(string jobId)
        {
            lock (this.sync)
            {
                SrsJobDetails job;
                if (!this.jobs.TryGetValue(jobId, out job))
                {
                    throw NotFound("Job", jobId);
                }

                // A job runs until it is first polled.
                job.Status = WorkflowStatus.Completed.ToString();
                return job;
            }
        }

        public DraFabricLayoutSignature GetFabricLayout()
        {
            lock (this.sync)
            {
                return Copy(this.layout);
            }
        }

        public SrsJobDetails UpdateFabricLayout(DraFabricLayoutUpdate fabricLayoutUpdate)
        {
            lock (this.sync)
            {
                foreach (PropertyInfo list in SignatureLists)
                {
                    var ids = (List<string>)list.GetValue(this.layout);
                    if (fabricLayoutUpdate.Delete != null)
                    {
                        ids.RemoveAll(id => Ids(fabricLayoutUpdate.Delete, list.Name).Contains(id));
                    }

                    PropertyInfo items = typeof(DraFabricLayout).GetProperty(list.Name);
                    if (fabricLayoutUpdate.AddOrUpdate != null && items != null && items.GetValue(fabricLayoutUpdate.AddOrUpdate) != null)
                    {
                        foreach (object item in (IEnumerable)items.GetValue(fabricLayoutUpdate.AddOrUpdate))
                        {
                            string id = IdOf(item);
                            if (id != null && !ids.Contains(id))
                            {
                                ids.Add(id);
                            }
                        }
                    }
                }

                return this.NewJob("UpdateFabricLayout", null);
            }
        }

        public SrsJobDetails RefreshFabricLayout(string siteId, string draId)
        {
            lock (this.sync)
            {
                this.FindDra(siteId, draId);
                return this.NewJob("RefreshFabricLayout", draId);
            }
        }

        public DraSettings GetDraSettings()
        {
            lock (this.sync)
            {
                string key;
                this.settings.TryGetValue("InstrumentationKey", out key);
                return new DraSettings { InstrumentationKey = key, CikValidationStatus = "Enabled" };
            }
        }

        public SrsJobDetails UpdateProtectedEntitiesFabricConfiguration(ProtectedEntityConfigurationUpdate peUpdate)
        {
            lock (this.sync)
            {
                if (peUpdate.Configuration != null && peUpdate.Configuration.PeFabricEvents != null)
                {
                    foreach (PeFabricEvent fabricEvent in peUpdate.Configuration.PeFabricEvents)
                    {
                        this.protectedEntities[fabricEvent.FabricPeSignature.Id] = fabricEvent.FabricPeSignature;
                    }
                }

                return this.NewJob("UpdateProtectedEntitiesFabricConfiguration", null);
            }
        }

        public List<FabricProtectedEntitySignature> GetFabricProtectedEntities()
        {
            lock (this.sync)
            {
                return this.protectedEntities.Values.ToList();
            }
        }

        public ResourceSettingDetails GetFeedbackForResource(string feedbackName)
        {
            lock (this.sync)
            {
                string value;
                if (!this.settings.TryGetValue(feedbackName, out value))
                {
                    throw NotFound("Resource setting", feedbackName);
                }

                return new ResourceSettingDetails { Name = feedbackName, Value = value };
            }
        }

        public void UpdateFeedbackForResource(ResourceSettingDetails settingDetails)
        {
            lock (this.sync)
            {
                this.settings[settingDetails.Name] = settingDetails.Value;
            }
        }

        public SrsJobDetails CreateConfigSever(CreateConfigServerInput configServerDetails)
        {
            lock (this.sync)
            {
                string fabricId = Guid.NewGuid().ToString();
                this.fabrics[fabricId] = new ConfigurationServer
                {
                    HostId = fabricId,
                    HostName = configServerDetails.ConfigServerName,
                    IpAddress = configServerDetails.IpAddress,
                    ConnectivityType = configServerDetails.ConnectivityType,
                };
                return this.NewJob("CreateConfigServer", fabricId);
            }
        }

        public SrsJobDetails DiscoverVCenter(string configurationServerId, string inputBlob)
        {
            lock (this.sync)
            {
                this.FindFabric(configurationServerId);
                var vCenter = new VCenterDetails
                {
                    FabricId = configurationServerId,
                    Id = Guid.NewGuid().ToString(),
                    Name = inputBlob,
                    DiscoveryStatus = "Completed",
                };
                this.vCenters[vCenter.Id] = vCenter;
                return this.NewJob("DiscoverVCenter", vCenter.Id);
            }
        }

        public SrsJobDetails UpdateVCenter(string configurationServerId, string inputBlob)
        {
            lock (this.sync)
            {
                this.FindFabric(configurationServerId);
                foreach (VCenterDetails vCenter in this.vCenters.Values.Where(v => v.FabricId == configurationServerId))
                {
                    vCenter.Name = inputBlob;
                }

                return this.NewJob("UpdateVCenter", configurationServerId);
            }
        }

        public SrsJobDetails RemoveVCenter(string configurationServerId, string vCenterId)
        {
            lock (this.sync)
            {
                this.FindFabric(configurationServerId);
                if (!this.vCenters.Remove(vCenterId))
                {
                    throw NotFound("vCenter", vCenterId);
                }

                return this.NewJob("RemoveVCenter", vCenterId);
            }
        }

        public List<VCenterDetails> EnumerateAllVCentersInSubscription()
        {
            lock (this.sync)
            {
                return this.vCenters.Values.ToList();
            }
        }

        /// <summary>
        /// Sets a process server's NAT IP; the blob is a SetPsNatIpInput (JSON) naming the process server.
        /// </summary>
        public SrsJobDetails SetProcessServerNatIp(string configurationServerId, string inputBlob)
        {
            var input = JsonConvert.DeserializeObject<SetPsNatIpInput>(inputBlob);
            lock (this.sync)
            {
                ProcessServer processServer = this.FindFabric(configurationServerId).ProcessServers.FirstOrDefault(p => p.HostId == input.HostId);
                if (processServer == null)
                {
                    throw NotFound("Process server", input.HostId);
                }

                processServer.PsNatIp = input.NatIpAddress;
                return this.NewJob("SetProcessServerNatIp", input.HostId);
            }
        }

        public SrsJobDetails CreateProcessServer(CreateProcessServerInput processServerDetails)
        {
            lock (this.sync)
            {
                var processServer = new ProcessServer { HostId = Guid.NewGuid().ToString(), HostName = processServerDetails.ProcessServerName, IpAddress = processServerDetails.IpAddress };
                this.FindFabric(processServerDetails.ConfigServerId).ProcessServers.Add(processServer);
                return this.NewJob("CreateProcessServer", processServer.HostId);
            }
        }

        public SrsJobDetails CreateMasterTarget(CreateMasterTargetInput masterTargetDetails)
        {
            lock (this.sync)
            {
                var masterTarget = new MasterTarget { HostId = Guid.NewGuid().ToString(), HostName = masterTargetDetails.MasterTargetName, IpAddress = masterTargetDetails.IpAddress, OsType = masterTargetDetails.OsType.ToString() };
                this.FindFabric(masterTargetDetails.ConfigServerId).MasterTargets.Add(masterTarget);
                return this.NewJob("CreateMasterTarget", masterTarget.HostId);
            }
        }

        public ConfigServerConnectivityDetails GetConfigServerConnectivityDetails(string configurationServerId)
        {
            lock (this.sync)
            {
                ConfigurationServer configServer = this.FindFabric(configurationServerId);
                return new ConfigServerConnectivityDetails
                {
                    ConnectivityType = configServer.ConnectivityType,
                    MasterTargetDetails = configServer.MasterTargets.Select(m => new MasterTargetConnectivityDetails { Id = m.HostId, Name = m.HostName, PrivateIpAddress = m.IpAddress }).ToList(),
                };
            }
        }

        public SrsJobDetails SetConfigServerConnectivityType(string configurationServerId, string inputBlob)
        {
            lock (this.sync)
            {
                this.FindFabric(configurationServerId).ConnectivityType = inputBlob;
                return this.NewJob("SetConfigServerConnectivityType", configurationServerId);
            }
        }

        public SrsJobDetails RegisterE2EBrimedorFabric(BrimeDorE2ERegistrationInformation fabricInformation)
        {
            lock (this.sync)
            {
                string fabricId = string.IsNullOrEmpty(fabricInformation.FabricId) ? Guid.NewGuid().ToString() : fabricInformation.FabricId;
                this.e2eFabrics[fabricId] = new BrimeDorE2EFabricDetails { FabricId = fabricId, FriendlyName = fabricInformation.FriendlyName };
                return this.NewJob("RegisterE2EBrimedorFabric", fabricId);
            }
        }

        public SrsJobDetails ReportE2EBrimeDorFabricDataToSrs(string fabricId, BrimeDorE2EFabricDetails fabricDetails)
        {
            lock (this.sync)
            {
                if (!this.e2eFabrics.ContainsKey(fabricId))
                {
                    throw NotFound("E2E fabric", fabricId);
                }

                fabricDetails.FabricId = fabricId;
                this.e2eFabrics[fabricId] = fabricDetails;
                return this.NewJob("ReportE2EBrimeDorFabricDataToSrs", fabricId);
            }
        }

        public SrsJobDetails UnRegisterE2EBrimedorFabric(string fabricId)
        {
            lock (this.sync)
            {
                if (!this.e2eFabrics.Remove(fabricId))
                {
                    throw NotFound("E2E fabric", fabricId);
                }

                return this.NewJob("UnRegisterE2EBrimedorFabric", fabricId);
            }
        }

        /// <summary>
        /// The subscription is NotRegistered without E2E fabrics, Protected once a fabric reports a
        /// protected VM, and Registered otherwise.
        /// </summary>
        public BrimeDorE2ESubscriptionDetails GetE2EBrimeDorSubscriptionDetails()
        {
            lock (this.sync)
            {
                string state = this.e2eFabrics.Count == 0 ? "NotRegistered" : this.e2eFabrics.Values.Any(f => f.E2EProtectedVmCount > 0) ? "Protected" : "Registered";
                return new BrimeDorE2ESubscriptionDetails { SubscriptionId = this.subscriptionId, SubscriptionState = state };
            }
        }

        public SrsJobDetails PushUpdateMobilityService(string configurationServerId, string containerId, string vmId, BrimeDorUpdateMobilityServiceInput updateMobilityServiceInput)
        {
            lock (this.sync)
            {
                this.FindFabric(configurationServerId);
                FabricProtectedEntitySignature vm;
                if (vmId == null || !this.protectedEntities.TryGetValue(vmId, out vm) || vm.FabricId != configurationServerId)
                {
                    throw NotFound("VM", vmId);
                }

                List<BrimeDorUpdateMobilityServiceInput> pushes;
                if (!this.mobilityServicePushes.TryGetValue(vmId, out pushes))
                {
                    this.mobilityServicePushes[vmId] = pushes = new List<BrimeDorUpdateMobilityServiceInput>();
                }

                pushes.Add(updateMobilityServiceInput);
                return this.NewJob("PushUpdateMobilityService", vmId);
            }
        }

        /// <summary>
        /// Protects a physical machine on a configuration server: it becomes a protected entity of
        /// the server, in the cloud given, under its friendly name.
        /// </summary>
        public SrsJobDetails DiscoverAndProtectPhysicalMachine(string vmmId, string cloudId, string friendlyName, string profileId, string replicationProviderId, string fabricAdapterBlob, string providerBlob)
        {
            lock (this.sync)
            {
                this.FindFabric(vmmId);
                var machine = new FabricProtectedEntitySignature { FabricId = vmmId, ContainerId = cloudId, Id = Guid.NewGuid().ToString(), FabricManagedId = friendlyName };
                this.protectedEntities[machine.Id] = machine;
                return this.NewJob("DiscoverAndProtectPhysicalMachine", machine.Id);
            }
        }

        private static IEnumerable<PropertyInfo> SignatureLists
        {
            get { return typeof(DraFabricLayoutSignature).GetProperties().Where(p => p.PropertyType == typeof(List<string>)); }
        }

        private static ServiceErrorException NotFound(string kind, string id)
        {
            return new ServiceErrorException(HttpStatusCode.NotFound, "NotFound", string.Format("{0} '{1}' was not found.", kind, id));
        }

        private static DraFabricLayoutSignature NewSignature()
        {
            var signature = new DraFabricLayoutSignature();
            foreach (PropertyInfo list in SignatureLists)
            {
                list.SetValue(signature, new List<string>());
            }

            return signature;
        }

        private static DraFabricLayoutSignature Copy(DraFabricLayoutSignature source)
        {
            var copy = NewSignature();
            foreach (PropertyInfo list in SignatureLists)
            {
                ((List<string>)list.GetValue(copy)).AddRange((List<string>)list.GetValue(source));
            }

            return copy;
        }

        private static List<string> Ids(DraFabricLayoutSignature signature, string name)
        {
            return (List<string>)typeof(DraFabricLayoutSignature).GetProperty(name).GetValue(signature) ?? new List<string>();
        }

        private static string IdOf(object item)
        {
            foreach (string name in new[] { "Id", "ClassificationId", "UniqueId", "VMNetworkId", "LogicalNetworkId", "FabricReplicationGroupId" })
            {
                PropertyInfo property = item.GetType().GetProperty(name);
                if (property != null && property.GetValue(item) != null)
                {
                    return property.GetValue(item).ToString();
                }
            }

            return null;
        }

        private SrsJobDetails NewJob(string name, string output)
        {
            var job = new SrsJobDetails(Guid.NewGuid().ToString())
            {
                Status = WorkflowStatus.InProgress.ToString(),
                Result = name,
                Output = output,
            };
            this.jobs[job.Id] = job;
            return job;
        }

        private SrsJobDetails RemoveDra(string siteId, string draId, string jobName)
        {
            lock (this.sync)
            {
                this.dras.Remove(this.FindDra(siteId, draId));
                return this.NewJob(jobName, draId);
            }
        }

        private SiteCreationInformation FindSite(string siteId)
        {
            SiteCreationInformation site;
            if (siteId == null || !this.sites.TryGetValue(siteId, out site))
            {
                throw NotFound("Site", siteId);
            }

            return site;
        }

        private DraSignature FindDra(string siteId, string draId)
        {
            DraSignature dra = this.dras.FirstOrDefault(d => d.SiteId == siteId && d.DraId == draId);
            if (dra == null)
            {
                throw NotFound("DRA", draId);
            }

            return dra;
        }

        private ConfigurationServer FindFabric(string fabricId)
        {
            ConfigurationServer configServer;
            if (fabricId == null || !this.fabrics.TryGetValue(fabricId, out configServer))
            {
                throw NotFound("Configuration server", fabricId);
            }

            return configServer;
        }
    }

    /// <summary>
    /// Listens on a local URL and routes the requests to SrsServiceOperations.
    /// </summary>
    public class SrsServiceHost : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<Route> routes = new List<Route>();
        private readonly Uri baseAddress;

        public SrsServiceHost(string baseUrl, SrsServiceOperations operations = null)
        {
            this.Operations = operations ?? new SrsServiceOperations();
            this.baseAddress = new Uri(baseUrl.TrimEnd('/') + "/");
            foreach (MethodInfo contract in typeof(ISrsRestApi).GetMethods())
            {
                var get = contract.GetCustomAttribute<WebGetAttribute>();
                var invoke = contract.GetCustomAttribute<WebInvokeAttribute>();
                string template = get != null ? get.UriTemplate : invoke != null ? invoke.UriTemplate : null;
                if (template != null)
                {
                    this.routes.Add(new Route
                    {
                        Contract = contract,
                        Method = get != null ? "GET" : (invoke.Method ?? "POST"),
                        Template = new UriTemplate(template),
                        Wrapped = invoke != null && invoke.BodyStyle != WebMessageBodyStyle.Bare && invoke.BodyStyle != WebMessageBodyStyle.WrappedResponse,
                        Implementation = typeof(SrsServiceOperations).GetMethod(contract.Name, contract.GetParameters().Select(p => p.ParameterType).ToArray()),
                    });
                }
            }

            this.listener.Prefixes.Add(this.baseAddress.ToString());
        }

        public SrsServiceOperations Operations { get; private set; }

        public void Start()
        {
            this.listener.Start();
            new Thread(this.Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            this.listener.Close();
        }

        private void Listen()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                ThreadPool.QueueUserWorkItem(_ => this.Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                UriTemplateMatch match = null;
                Route route = this.routes.FirstOrDefault(r =>
                    r.Method == context.Request.HttpMethod && (match = r.Template.Match(this.baseAddress, context.Request.Url)) != null);
                if (route == null || route.Implementation == null)
                {
                    throw new ServiceErrorException(HttpStatusCode.NotImplemented, "NotImplemented", "The stand-in does not serve " + context.Request.Url.AbsolutePath);
                }

                object result = route.Implementation.Invoke(this.Operations, this.ReadArguments(route, match, context.Request));
                response.StatusCode = 200;
                // Responses are always written as bare XML by DataContractSerializer. An operation
                // whose contract asks for a JSON or a wrapped response still gets bare XML here,
                // whereas a WCF web host honors ResponseFormat and wraps the result when BodyStyle
                // asks for it.
                if (route.Contract.ReturnType != typeof(void))
                {
                    Write(response, route.Contract.ReturnType, result);
                }
            }
            catch (Exception ex)
            {
                Exception cause = (ex as TargetInvocationException)?.InnerException ?? ex;
                var error = cause as ServiceErrorException ?? new ServiceErrorException(HttpStatusCode.InternalServerError, "InternalError", cause.Message);
                response.StatusCode = (int)error.Status;
                Write(response, typeof(SrsError), new SrsError(error.ErrorCode, error.Message, "The id is not known to the service.", "Use an id that the service returned.", Guid.NewGuid().ToString()));
            }
            finally
            {
                response.Close();
            }
        }

        private object[] ReadArguments(Route route, UriTemplateMatch match, HttpListenerRequest request)
        {
            ParameterInfo[] parameters = route.Contract.GetParameters();
            var arguments = new object[parameters.Length];
            string body = new StreamReader(request.InputStream).ReadToEnd();
            XmlReader reader = null;
            bool wrapped = false;
            if (body.Length > 0)
            {
                reader = XmlReader.Create(new StringReader(body));
                reader.MoveToContent();
                // A client may send a single wrapped parameter bare; the wrapper element carries the operation name.
                wrapped = route.Wrapped && reader.LocalName == route.Contract.Name;
                if (wrapped)
                {
                    reader.ReadStartElement();
                    reader.MoveToContent();
                }
            }

            for (int i = 0; i < parameters.Length; i++)
            {
                // A URI variable is passed on as its raw string. A WCF web host converts
                // query-string variables to the parameter's type; here a non-string parameter
                // bound from the URI makes Invoke throw, and the request is answered with 500.
                string fromUri = match.BoundVariables[parameters[i].Name];
                if (fromUri != null)
                {
                    arguments[i] = fromUri;
                }
                else if (reader != null && reader.NodeType == XmlNodeType.Element)
                {
                    arguments[i] = wrapped
                        ? new DataContractSerializer(parameters[i].ParameterType, parameters[i].Name, reader.NamespaceURI).ReadObject(reader)
                        : new DataContractSerializer(parameters[i].ParameterType).ReadObject(reader);
                    reader.MoveToContent();
                }
            }

            return arguments;
        }

        private static void Write(HttpListenerResponse response, Type type, object value)
        {
            response.ContentType = "application/xml; charset=utf-8";
            using (var writer = XmlDictionaryWriter.CreateTextWriter(response.OutputStream))
            {
                new DataContractSerializer(type).WriteObject(writer, value);
            }
        }

        private class Route
        {
            public MethodInfo Contract;
            public string Method;
            public UriTemplate Template;
            public bool Wrapped;
            public MethodInfo Implementation;
        }
    }
}
