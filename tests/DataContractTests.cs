/*
 * Exercises the service data contracts through DataContractSerializer and reflection: job
 * parameters written into a job's input and read back, contracts read from XML that lacks an
 * optional member and then formatted, request members that survive serialization, the
 * consistency-check export, and hashing of protection states. Two private helpers do the
 * serialization: RoundTrip writes a value and reads it back unchanged, while ReadWithout writes a
 * default instance, deletes one child element from the XML and reads what is left, which is how
 * the tests model a peer that omits a member.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using System.Xml;
using SrsDataContract;
using SrsDataContract.Dra;
using SrsDataContract.Json;
using SrsDataContract.ProtectionState;
using Xunit;

namespace DisasterRecovery.Tests
{
    public class DataContractTests
    {
        [Fact]
        public void DraJobParametersRoundTripThroughTheJob()
        {
            var parameter = new DraJobParameter();
            // Entries are set both by a DraJobKeyName key and by a plain string key, so the round
            // trip covers both ways of naming an entry.
            parameter.SetProperty(DraJobKeyName.Input, new DraFabricLayoutSignature());
            parameter.SetProperty("ReplicationProviderInput", new Dictionary<string, string> { { "vm1", "blob" } });
            var job = new DRAJob { jobId = "job-1", input = parameter.Serialize() };

            // The parameter is rebuilt from the job's input string alone, so the test passes only
            // if Serialize keeps enough to restore both the typed signature and the dictionary.
            var read = DraJobParameter.Deserialize(job.input);

            // The concrete type must come back, not a base type or a string form of it.
            Assert.IsType<DraFabricLayoutSignature>(read.GetProperty(DraJobKeyName.Input));
            Assert.Equal("blob", ((Dictionary<string, string>)read.GetProperty("ReplicationProviderInput"))["vm1"]);
            // A key that was never set is expected to give null rather than throw.
            Assert.Null(read.GetProperty("Missing"));
        }

        [Fact]
        public void ContractsFormatWhenOptionalMembersAreMissing()
        {
            // Read from a payload that lacks the member, as an older or terse peer sends it.
            Assert.NotNull(ReadWithout<CloudToStorageArrayDetails>("PeerArrayUniqueIds").ToString());
            Assert.NotNull(ReadWithout<ExecuteRecoveryPlanContract>("VMNetworkTypeForTestFailover").ToString());
            // With its list member absent, the contract is expected to format that member as the
            // text None. instead of failing on a null list.
            Assert.Contains("None.", ReadWithout<EntitiesWithErrorDetail>("VmErrorObjects").ToString());
            // Default-constructed contracts, with every member at its default, must also format
            // without throwing.
            Assert.NotNull(new DraDetails().ToString());
            Assert.NotNull(new DraRegistrationInformation().ToString());
            Assert.NotNull(new StorageArrayDetails().ToString());
            Assert.NotNull(new CloudToStorageArrayInformation().ToString());
            Assert.NotNull(new RPDetails().ToString());
            Assert.Contains("ReplicationProviderId", new ProtectedReplicationGroupDetails().ToString());
        }

        [Fact]
        public void RequestMembersReachTheService()
        {
            var refresh = new RefreshVmAttributesInput { ProtectionRequirementsInputList = new List<VmProtectionRequirementsInput> { new VmProtectionRequirementsInput { Id = "vm1" } } };
            Assert.Equal("vm1", RoundTrip(refresh).ProtectionRequirementsInputList.Single().Id);
            Assert.Equal("event-1", RoundTrip(new MonitoringEventsQuery { SourceId = "event-1" }).SourceId);

            // Builds one verb-plus-template string per service method: a WebInvoke attribute
            // supplies its own verb and template, otherwise the method counts as GET with its
            // WebGet template.
            var addresses = typeof(ISrsRestApi).GetMethods()
                .Select(m => (m.GetCustomAttribute<WebInvokeAttribute>()?.Method ?? "GET") + " " + (m.GetCustomAttribute<WebInvokeAttribute>()?.UriTemplate ?? m.GetCustomAttribute<WebGetAttribute>()?.UriTemplate))
                .ToList();
            // Equal counts before and after a case-insensitive Distinct mean that no two methods
            // share a verb and address.
            Assert.Equal(addresses.Count, addresses.Distinct(StringComparer.OrdinalIgnoreCase).Count());
        }

        [Fact]
        public void ConsistencyCheckExportKeepsEachVmName()
        {
            var task = new SrsDataContract.ConsistencyCheckTaskDetails();
            task.VmDetails.Add(new SrsDataContract.InconsistentVmDetails("vm1", "cloud1", new List<string> { "e1" }));

            // The cast fails if ToAsrTaskDetails puts any other type in CustomDetails.
            var details = (SrsDataContract.Json.ConsistencyCheckTaskDetails)task.ToAsrTaskDetails().CustomDetails;

            Assert.Equal("vm1", details.VmDetails.Single().VmName);
            Assert.Equal("cloud1", details.VmDetails.Single().CloudName);
        }

        [Fact]
        public void EqualProtectedEntityStatesHashAlike()
        {
            var states = new HashSet<ProtectedEntityState>
            {
                new ProtectedEntityState { TestFailoverState = TestFailoverState.None, ProtectionStateDescription = "Protected" },
                new ProtectedEntityState { TestFailoverState = TestFailoverState.None, ProtectionStateDescription = "Protected (refreshed)" },
            };

            // The two states differ only in ProtectionStateDescription, so a single set entry
            // shows that Equals and GetHashCode leave the description out.
            Assert.Single(states);
        }

        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // WriteObject leaves the position at the end of the stream, so it is rewound before
            // ReadObject reads.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        private static T ReadWithout<T>(string member) where T : new()
        {
            var serializer = new DataContractSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new T());
            var document = new XmlDocument();
            document.LoadXml(System.Text.Encoding.UTF8.GetString(stream.ToArray()));
            // The named member has to be present in the written XML, so it must be one the
            // serializer emits for a default instance.
            document.DocumentElement.RemoveChild(document.DocumentElement[member]);
            // Reading through an XmlNodeReader over the edited document means the removed member
            // is simply never assigned during deserialization.
            return (T)serializer.ReadObject(new XmlNodeReader(document));
        }
    }
}
