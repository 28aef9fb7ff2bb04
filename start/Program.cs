[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DisasterRecovery.Tests")]

namespace DisasterRecovery
{
    using System;
    using System.Collections.Generic;
    using System.Management;
    using System.Threading;
    using SrsDataContract;
    using SrsDataContract.Dra;
    using SrsErrorHandling;
    using SrsFabricAdapter;
    using SrsFabricManagers;
    using SrsReplicationProviders;
    using SrsRestApiClientLib;
    using SrsServiceStandIn;

    /// <summary>
    /// Start of the code base: the SRS service stand-in and the REST client example.
    /// </summary>
    public static class Program
    {
        public const string DefaultServiceUrl = "http://localhost:8740/srs";

        public static int Main(string[] args)
        {
            // With no arguments the command is empty, so the switch falls to the usage line and
            // the program exits with 2.
            string command = args.Length > 0 ? args[0] : string.Empty;
            try
            {
                switch (command)
                {
                    case "srs-service":
                        return RunService(args.Length > 1 ? args[1] : DefaultServiceUrl);
                    case "example":
                        RunExample(SrsCreds.FromSettings(), Console.Out);
                        return 0;
                    // "dra" with any argument count other than three (command, job name, input
                    // file) does not match this case and gets the usage line.
                    case "dra" when args.Length == 3:
                        DRAJob job = RunDraJob(args[1], System.IO.File.ReadAllText(args[2]), SrsCreds.FromSettings(), Console.Error);
                        PrintJob(job, Console.Out);
                        // Only a job status of exactly "Success" gives exit code 0; any other
                        // status gives 1.
                        return job.jobStatus == "Success" ? 0 : 1;
                    case "hyperv-replica" when args.Length == 4:
                        // ushort.Parse throws on a non-number or a value above 65535, so "70000"
                        // ends in the catch below with exit code 1.
                        RunHyperVReplica(args[1], ushort.Parse(args[2]), ushort.Parse(args[3]), Console.Out);
                        return 0;
                    default:
                        Console.Error.WriteLine("usage: DisasterRecovery.exe srs-service [url] | example | dra <job name> <input file> | hyperv-replica <cluster name> <https port> <http port>");
                        return 2;
                }
            }
            catch (Exception ex)
            {
                // Only the message is printed. This includes the error from FromSettings when
                // SRS_SERVICE_URL is unset.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        private static int RunService(string url)
        {
            using (var host = new SrsServiceHost(url))
            {
                host.Start();
                Console.WriteLine("SRS service stand-in listening on " + url);
                // The host serves requests on a background thread, which does not keep the process
                // alive, so the main thread must block here for the service to keep answering.
                Thread.Sleep(Timeout.Infinite);
            }

            return 0;
        }

        /// <summary>
        /// Runs one DRA job on the VMware fabric adapter and the replication provider, as the agent
        /// runs a job that the service hands it; the job then holds its output and errors.
        /// </summary>
        public static DRAJob RunDraJob(string jobName, string input, SrsCreds srsCreds, System.IO.TextWriter trace)
        {
            var adapter = new FabricAdapter.VMware.VMwareFabricAdapter();
            // Adapter trace records go to the given writer. Main passes Console.Error, so they
            // stay apart from the job summary that PrintJob writes to Console.Out.
            adapter.TraceRecordWritten += Dra.Diagnostics.TraceWriter.To(trace);
            var dra = new Dra.Dra(adapter, new ReplicationProviderStandIn(), srsCreds);
            // Every run gets a fresh GUID as its job id.
            DRAJob job = SrsUtils.DraJobInput.Create(Guid.NewGuid().ToString(), jobName, input);
            dra.RunJob(job);
            return job;
        }

        /// <summary>
        /// A single-host Hyper-V cluster on a WMI stand-in scope, with its replication service
        /// associated to it (Msvm_HostedService).
        /// </summary>
        internal static FabricAdapter.SimpleClusterInstance CreateHyperVCluster(string clusterName)
        {
            // The scope path is built from the cluster name: for "node1" it is
            // \\node1\root\virtualization\v2.
            var scope = new ManagementScope(@"\\" + clusterName + @"\root\virtualization\v2");
            var cluster = new ManagementObject(scope, new ManagementPath("Msvm_ComputerSystem.Name=\"" + clusterName + "\""), null);
            cluster["Name"] = clusterName;
            cluster.Put();
            var service = new ManagementObject(scope, new ManagementPath(WmiClassNames.ReplicationService + ".Name=\"vmms\""), null);
            service["RecoveryServerEnabled"] = false;
            service.Put();
            // The cluster and service paths contain quotes of their own. Each quote is escaped as
            // \" because these paths sit inside the quoted key values of the association's path; a
            // key Name="vmms" therefore appears as Name=\"vmms\".
            var hostedService = new ManagementObject(scope, new ManagementPath(string.Format("Msvm_HostedService.Antecedent=\"{0}\",Dependent=\"{1}\"", cluster.Path.Path.Replace("\"", "\\\""), service.Path.Path.Replace("\"", "\\\""))), null);
            hostedService["Antecedent"] = cluster.Path.Path;
            hostedService["Dependent"] = service.Path.Path;
            hostedService.Put();
            return FabricAdapter.SimpleClusterInstance.GetInstance(cluster, clusterName, null);
        }

        /// <summary>
        /// Configures the cluster's Hyper-V Replica server with the ports given, then cleans it up,
        /// through the plug-in's subtasks, printing the replication service after each.
        /// </summary>
        private static void RunHyperVReplica(string clusterName, ushort httpsPort, ushort httpPort, System.IO.TextWriter output)
        {
            FabricAdapter.SimpleClusterInstance cluster = CreateHyperVCluster(clusterName);
            // The configure step runs before the first print and the cleanup step before the
            // second, so the output shows the service first as configured and then as cleaned up.
            Dra.Plugin.ClusterHyperVReplicaServerConfigurationSubtask.RunSubtask(null, cluster, httpsPort, httpPort);
            PrintReplicationService(cluster, "Configured", output);
            Dra.Plugin.ClusterHyperVReplicaServerConfigurationCleanupSubtask.RunSubtask(null, cluster);
            PrintReplicationService(cluster, "Cleaned up", output);
        }

        private static void PrintReplicationService(IClusterComputerSystem cluster, string stage, System.IO.TextWriter output)
        {
            // One line is printed per related instance returned; if none is related, this stage
            // prints nothing.
            foreach (IInstance service in cluster.GetRelatedInstances(WmiClassNames.ReplicationService))
            {
                output.WriteLine("{0}: {1} RecoveryServerEnabled={2} HttpPort={3} HttpsPort={4}", stage, service.InstancePath, service["RecoveryServerEnabled"], service["HttpPort"], service["HttpsPort"]);
            }
        }

        public static void PrintJob(DRAJob job, System.IO.TextWriter output)
        {
            output.WriteLine("Job {0}: {1}", job.jobName, job.jobStatus);
            // The output section appears only when the job has output. "Output" is printed
            // re-serialized as JSON, while the replication provider output is printed as the
            // property returns it.
            if (!string.IsNullOrEmpty(job.output))
            {
                DraJobParameter jobOutput = DraJobParameter.Deserialize(job.output);
                output.WriteLine("Output: {0}", Newtonsoft.Json.JsonConvert.SerializeObject(jobOutput.GetProperty("Output")));
                output.WriteLine("Replication provider output: {0}", jobOutput.GetProperty("ReplicationProviderOutput"));
            }

            // When GetErrors gives null, an empty list is used, so no "Error:" lines appear. The
            // provider errors are still read from the same errors blob.
            if (!string.IsNullOrEmpty(job.errors))
            {
                (Dra.ExtensionMethods.GetErrors(job)?.ErrorList ?? new List<DraJobError>()).ForEach(e => output.WriteLine("Error: {0}", DraJobErrorText.Describe(e)));
                output.WriteLine("Replication provider errors: {0}", DraJobParameter.Deserialize(job.errors).GetProperty("ReplicationProviderErrors"));
            }
        }

        /// <summary>
        /// Calls each part of the REST client once against the service and prints what it answers.
        /// </summary>
        public static void RunExample(SrsCreds srsCreds, System.IO.TextWriter output)
        {
            // The site id takes the first 8 hex digits of a GUID, for example
            // "example-site-3f2a9c1b", so repeated runs against one service create distinct sites.
            string siteId = "example-site-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string jobId = Site.CreateSite(new SiteCreationInformation { SiteId = siteId, FriendlyName = "Example site" }, srsCreds);
            output.WriteLine("Created site {0} (job {1})", siteId, jobId);

            List<DraSignature> dras = Site.GetDraSignaturesInSite(siteId, srsCreds);
            output.WriteLine("DRAs in site: {0}", dras.Count);
            dras.ForEach(d => output.WriteLine("  {0} on {1}", d.DraId, d.MachineName));

            var layout = new DraFabricLayout();
            layout.Clouds.Add(new CloudInformation { Id = "example-cloud" });
            FabricLayout.UpdateFabricLayout(new DraFabricLayoutUpdate { AddOrUpdate = layout }, srsCreds);
            output.WriteLine("Fabric layout clouds: {0}", string.Join(", ", FabricLayout.GetFabricLayout(srsCreds).Clouds));

            // The value is the current UTC time in round-trip ("o") format, so each run writes a
            // value that differs from the last, and the next line reads it back.
            ResourceSetting.UpdateFeedbackForResource(new ResourceSettingDetails { Name = "ExampleSetting", Value = DateTime.UtcNow.ToString("o") }, srsCreds);
            output.WriteLine("Resource setting ExampleSetting = {0}", ResourceSetting.GetFeedbackForResource("ExampleSetting", srsCreds).Value);

            string configServerJob = BrimeDor.CreateConfigSever(new CreateConfigServerInput { ConfigServerName = "example-cs" }, srsCreds);
            output.WriteLine("Configuration server created (job {0}); vCenters in subscription: {1}", configServerJob, BrimeDor.EnumerateAllVCentersInSubscription(srsCreds).Count);
        }
    }
}
