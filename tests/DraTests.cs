/*
 * Runs DRA jobs by name through Program.RunDraJob against the service host that SrsServiceFixture
 * starts. Inputs come as JSON from the examples folder of the start project, and each test checks
 * the job status, its serialized output and its errors. The constructor points the credential
 * store variable at the examples' credentials and loads the example inventory into the static
 * VSphereManagementClient.Inventory, and xUnit runs it before every test. The host is shared by
 * the whole class, so fabric layout and protected entities stored by one test stay visible to the
 * next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dra;
using Newtonsoft.Json;
using SrsDataContract;
using SrsDataContract.Dra;
using SrsDataContract.Polaris;
using VMware.VSphere.Management;
using VMware.VSphere.Management.Common;
using Xunit;

namespace DisasterRecovery.Tests
{
    /// <summary>
    /// Each DRA job through the start's wiring: the VMware fabric adapter on the vSphere stand-in,
    /// the replication provider stand-in and the SRS service stand-in, with the README's examples.
    /// </summary>
    public class DraTests : IClassFixture<SrsServiceFixture>
    {
        /// <summary>
        /// Resolved four directories above the test assembly's own folder, so moving the build
        /// output changes where the examples are found.
        /// </summary>
        private static readonly string Examples = Path.Combine(Path.GetDirectoryName(typeof(DraTests).Assembly.Location), "..", "..", "..", "..", "start", "examples");

        private readonly SrsServiceFixture service;

        public DraTests(SrsServiceFixture service)
        {
            this.service = service;
            // A process-wide setting, applied again for each test instance.
            Environment.SetEnvironmentVariable("DRA_CREDENTIAL_STORE", Path.Combine(Examples, "credentials.json"));
            VSphereManagementClient.Inventory = JsonConvert.DeserializeObject<Inventory>(Example("vsphere-inventory.json"));
        }

        private static string Example(string name) => File.ReadAllText(Path.Combine(Examples, name));

        /// <summary>
        /// TextWriter.Null discards whatever the job writes as its log, so only the returned DRAJob
        /// is checked.
        /// </summary>
        private DRAJob Run(string jobName, string input) => Program.RunDraJob(jobName, input, this.service.Creds, TextWriter.Null);

        /// <summary>
        /// The ReplicationProviderOutput entry holds its value as a JSON string, hence the cast to
        /// string and the second deserialization into replicated VM states.
        /// </summary>
        private static List<ReplicatedVmState> ProviderOutput(DRAJob job) =>
            JsonConvert.DeserializeObject<List<ReplicatedVmState>>((string)DraJobParameter.Deserialize(job.output).GetProperty("ReplicationProviderOutput"));

        /// <summary>
        /// Builds a one-VM provider input with the id vm-1; a null recovery point models a VM that
        /// has none.
        /// </summary>
        private static string Vms(string state, DateTime? recoveryPoint) =>
            JsonConvert.SerializeObject(new[] { new ReplicatedVmState { VmId = "vm-1", State = state, LastRecoveryPointUtc = recoveryPoint } });

        [Fact]
        public void PerformFabricAdapterActionCreatesAndRemovesASnapshot()
        {
            DRAJob created = this.Run("PerformFabricAdapterAction", Example("create-snapshot.json"));
            Assert.Equal("Success", created.jobStatus);
            // The Output dictionary's Snapshots entry is expected to list the snapshot the job has
            // just created.
            Assert.Equal("before-failover", ((Dictionary<string, string>)DraJobParameter.Deserialize(created.output).GetProperty("Output"))["Snapshots"]);

            var remove = JsonConvert.DeserializeObject<Dictionary<string, string>>(Example("create-snapshot.json"));
            // Reuses the create input with only the action changed, so the removal targets the
            // same VM and snapshot; afterwards Removed is the text True and Snapshots is empty.
            remove["Action"] = "RemoveSnapshot";
            DRAJob removed = this.Run("PerformFabricAdapterAction", JsonConvert.SerializeObject(remove));
            var output = (Dictionary<string, string>)DraJobParameter.Deserialize(removed.output).GetProperty("Output");
            Assert.Equal("True", output["Removed"]);
            Assert.Equal(string.Empty, output["Snapshots"]);
        }

        [Fact]
        public void FabricAdapterActionOnAMissingVmWritesTheAdaptersErrorOnTheJob()
        {
            var input = JsonConvert.DeserializeObject<Dictionary<string, string>>(Example("create-snapshot.json"));
            // This instance UUID is absent from the example inventory, so the adapter's not-found
            // error is expected as code 5002, with the id in the VmId message parameter.
            input["VmInstanceUuid"] = "no-such-vm";

            DRAJob job = this.Run("PerformFabricAdapterAction", JsonConvert.SerializeObject(input));

            Assert.Equal("Failed", job.jobStatus);
            DraJobError error = Assert.Single(job.GetErrors().ErrorList);
            Assert.Equal(5002, error.ErrorCode);
            Assert.Equal("no-such-vm", error.MessageParameters["VmId"]);
        }

        [Fact]
        public void RefreshFabricLayoutAddsNewEntitiesAndDeletesGoneOnes()
        {
            // Seeds a cloud that the example layout lacks, so the refresh must delete it, leaving
            // cloud-east as the only cloud.
            this.service.Host.Operations.UpdateFabricLayout(new DraFabricLayoutUpdate { AddOrUpdate = new DraFabricLayout { Clouds = { new CloudInformation { Id = "cloud-gone" } } } });

            DRAJob job = this.Run("RefreshFabricLayout", Example("fabric-layout.json"));

            Assert.Equal("Success", job.jobStatus);
            DraFabricLayoutSignature layout = this.service.Host.Operations.GetFabricLayout();
            Assert.Equal(new[] { "cloud-east" }, layout.Clouds);
            Assert.Contains("esx01.example.local", layout.Hosts);
        }

        [Fact]
        public void RefreshProtectedEntitiesAsksForAPeriodicJobOnlyWhenSomethingChanged()
        {
            DRAJob first = this.Run("RefreshProtectedEntitiesFabricConfiguration", Example("protected-entities.json"));
            // The same input is run twice: the first run changes the stored protected entities and
            // asks for a periodic job, while the second finds nothing new and does not ask.
            DRAJob second = this.Run("RefreshProtectedEntitiesFabricConfiguration", Example("protected-entities.json"));

            Assert.True(((RefreshProtectedEntitiesFabricConfigurationJobOutput)DraJobParameter.Deserialize(first.output).GetProperty("Output")).NewPeriodicJobRequired);
            Assert.False(((RefreshProtectedEntitiesFabricConfigurationJobOutput)DraJobParameter.Deserialize(second.output).GetProperty("Output")).NewPeriodicJobRequired);
            Assert.Contains(this.service.Host.Operations.GetFabricProtectedEntities(), pe => pe.Id == "pe-web-01");
        }

        [Fact]
        public void PreValidateFailoverPassesAReplicatingVmAndFailsOneWithoutRecoveryPoint()
        {
            Assert.Equal("Success", this.Run("PreValidateFailover", Vms("Replicating", DateTime.UtcNow)).jobStatus);

            // The example file holds a VM without a recovery point. The job fails with a single
            // error and also carries the provider's own errors, which name that VM's id, under
            // ReplicationProviderErrors.
            DRAJob job = this.Run("PreValidateFailover", Example("replicating-vms.json"));

            Assert.Equal("Failed", job.jobStatus);
            Assert.Contains("has no recovery point", Assert.Single(job.GetErrors().ErrorList).Message);
            Assert.Contains("5021a3b4-0000-4000-8000-000000000002", (string)DraJobParameter.Deserialize(job.errors).GetProperty("ReplicationProviderErrors"));
        }

        [Fact]
        public void PreValidateUnplannedFailoverNeedsOnlyARecoveryPoint()
        {
            // Unlike planned failover, a VM already in the FailedOver state passes here, while a
            // Replicating VM fails once its recovery point is null.
            Assert.Equal("Success", this.Run("PreValidateUnplannedFailover", Vms("FailedOver", DateTime.UtcNow)).jobStatus);
            Assert.Equal("Failed", this.Run("PreValidateUnplannedFailover", Vms("Replicating", null)).jobStatus);
        }

        [Fact]
        public void GetReplicationStateGivesTheLag()
        {
            // A recovery point ten minutes back gives a lag near 600 seconds; the range allows a
            // few seconds below and a minute above for time passing between building the input and
            // the job reading its clock.
            DRAJob job = this.Run("GetReplicationState", Vms("Replicating", DateTime.UtcNow.AddMinutes(-10)));

            Assert.Equal("Success", job.jobStatus);
            Assert.InRange(ProviderOutput(job).Single().ReplicationLagSeconds.Value, 590, 660);
        }

        [Fact]
        public void PrepareForFailbackNeedsFailedOverVms()
        {
            DRAJob prepared = this.Run("PrepareMultipleVmsForFailback", Example("failedover-vms.json"));
            Assert.Equal("FailbackPrepared", ProviderOutput(prepared).Single().State);

            // A Replicating VM is refused, because preparing for failback is expected only from
            // the failed-over state.
            Assert.Equal("Failed", this.Run("PrepareMultipleVmsForFailback", Vms("Replicating", DateTime.UtcNow)).jobStatus);
        }

        [Fact]
        public void AJobThatNoTaskRunsIsRefused()
        {
            // An unknown job name is expected to surface as an ArgumentException from RunDraJob
            // rather than as a failed job.
            Assert.Throws<ArgumentException>(() => this.Run("NoSuchJob", "[]"));
        }
    }
}
