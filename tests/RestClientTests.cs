/*
 * Drives the SRS REST client library against a service host that SrsServiceFixture starts on the
 * loopback interface. xUnit creates the fixture once for each test class that declares it and
 * disposes it after that class's tests. Each test calls the client's static methods with the
 * fixture's credentials, and some seed or read state directly through the host's Operations. The
 * tests check that written data comes back and that deletes and unregistration take effect. They
 * also check that service failures surface as ClientLibException carrying the service's error
 * code, HTTP status name and message.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using ClientLibHelpers;
using SrsDataContract;
using SrsDataContract.Dra;
using SrsRestApiClientLib;
using SrsServiceStandIn;
using Xunit;

namespace DisasterRecovery.Tests
{
    public sealed class SrsServiceFixture : IDisposable
    {
        public SrsServiceFixture()
        {
            // Binding a listener to port 0 lets the operating system choose a free port, and the
            // listener is stopped at once so the service host can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The host and the credentials are built from this one URL, so client calls reach this
            // host.
            this.Url = "http://localhost:" + port + "/srs";
            this.Host = new SrsServiceHost(this.Url);
            this.Host.Start();
            this.Creds = new SrsCreds(this.Url);
        }

        public string Url { get; private set; }

        public SrsServiceHost Host { get; private set; }

        public SrsCreds Creds { get; private set; }

        public void Dispose()
        {
            // The fixture owns the host and stops it once the class's tests are done.
            this.Host.Dispose();
        }
    }

    public class RestClientTests : IClassFixture<SrsServiceFixture>
    {
        private readonly SrsServiceFixture service;

        public RestClientTests(SrsServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void SiteIsCreatedAndListsItsDras()
        {
            // The returned job id is only checked for being non-empty, and the DRA is added
            // directly through the host's Operations rather than through the client.
            string jobId = Site.CreateSite(new SiteCreationInformation { SiteId = "site-a", FriendlyName = "A" }, this.service.Creds);
            this.service.Host.Operations.AddDra("site-a", "dra-1", "host1");

            List<DraSignature> dras = Site.GetDraSignaturesInSite("site-a", this.service.Creds);

            Assert.False(string.IsNullOrEmpty(jobId));
            Assert.Equal("dra-1", Assert.Single(dras).DraId);
        }

        [Fact]
        public void FabricLayoutUpdateIsReadBackAndDeleted()
        {
            var add = new DraFabricLayoutUpdate { AddOrUpdate = new DraFabricLayout { Clouds = new List<CloudInformation> { new CloudInformation { Id = "cloud-1" } } } };
            FabricLayout.UpdateFabricLayout(add, this.service.Creds);
            Assert.Contains("cloud-1", FabricLayout.GetFabricLayout(this.service.Creds).Clouds);

            // A delete takes a signature holding only cloud ids, and the removed cloud must then
            // be absent from the layout read back.
            var delete = new DraFabricLayoutUpdate { Delete = new DraFabricLayoutSignature { Clouds = new List<string> { "cloud-1" } } };
            FabricLayout.UpdateFabricLayout(delete, this.service.Creds);
            Assert.DoesNotContain("cloud-1", FabricLayout.GetFabricLayout(this.service.Creds).Clouds);
        }

        [Fact]
        public void ProtectedEntityConfigurationIsStored()
        {
            var update = new ProtectedEntityConfigurationUpdate { Configuration = new ProtectedEntityFabricConfiguration() };
            update.Configuration.PeFabricEvents = new List<PeFabricEvent> { new PeFabricEvent { FabricPeSignature = new FabricProtectedEntitySignature { Id = "pe-1", FabricId = "f" } } };

            ProtectedEntityFabricConfig.UpdateProtectedEntitiesFabricConfiguration(update, this.service.Creds);

            Assert.Contains(ProtectedEntityFabricConfig.GetFabricProtectedEntities(this.service.Creds), pe => pe.Id == "pe-1");
        }

        [Fact]
        public void ResourceSettingIsUpdatedAndRead()
        {
            ResourceSetting.UpdateFeedbackForResource(new ResourceSettingDetails { Name = "Telemetry", Value = "On" }, this.service.Creds);

            Assert.Equal("On", ResourceSetting.GetFeedbackForResource("Telemetry", this.service.Creds).Value);
        }

        [Fact]
        public void VCenterIsDiscoveredOnAConfigurationServer()
        {
            string jobId = SrsRestApiClientLib.BrimeDor.CreateConfigSever(new CreateConfigServerInput(), this.service.Creds);
            // The creation job's Output holds the new configuration server's fabric id, which the
            // discovery call that follows needs.
            string fabricId = this.service.Host.Operations.GetSrsJobDetails(jobId).Output;

            SrsRestApiClientLib.BrimeDor.DiscoverVCenter(fabricId, "vcenter.local", this.service.Creds);

            Assert.Contains(SrsRestApiClientLib.BrimeDor.EnumerateAllVCentersInSubscription(this.service.Creds), v => v.FabricId == fabricId && v.Name == "vcenter.local");
        }

        [Fact]
        public void ProcessServerAndConnectivityTypeAreKeptUnderTheConfigurationServer()
        {
            // The Async variants return a job whose Output is the created id; the process server
            // is then created under that configuration server's fabric id.
            string fabricId = SrsRestApiClientLib.BrimeDor.CreateConfigSeverAsync(new CreateConfigServerInput { ConnectivityType = "Private" }, this.service.Creds).Output;
            string processServerId = SrsRestApiClientLib.BrimeDor.CreateProcessServerAsync(new CreateProcessServerInput { ConfigServerId = fabricId, ProcessServerName = "ps-1" }, this.service.Creds).Output;
            // The NAT request is a raw JSON string whose HostId names the process server; a HostId
            // the server lacks gets the not-found message checked below.
            SrsRestApiClientLib.BrimeDor.SetProcessServerNatIp(fabricId, "{ \"HostId\": \"" + processServerId + "\", \"NatIpAddress\": \"203.0.113.5\" }", this.service.Creds);

            // Changes the connectivity type from Private to PublicIp, which the details read back
            // must show.
            SrsRestApiClientLib.BrimeDor.SetConfigServerConnectivityType(fabricId, "PublicIp", this.service.Creds);

            Assert.Equal("PublicIp", SrsRestApiClientLib.BrimeDor.GetConfigServerConnectivityDetails(fabricId, this.service.Creds).ConnectivityType);
            var ex = Assert.Throws<ClientLibException>(() => SrsRestApiClientLib.BrimeDor.SetProcessServerNatIp(fabricId, "{ \"HostId\": \"ps-9\" }", this.service.Creds));
            Assert.Equal("Process server 'ps-9' was not found.", ex.Message);
        }

        [Fact]
        public void E2EFabricReportSetsTheSubscriptionStateUntilUnregistered()
        {
            string fabricId = SrsRestApiClientLib.BrimeDor.RegisterE2EBrimedorFabricAsync(new BrimeDorE2ERegistrationInformation { FabricId = "e2e-1", FriendlyName = "E2E" }, this.service.Creds).Output;
            // Reporting a protected VM count of 2 is expected to move the subscription state to
            // Protected.
            SrsRestApiClientLib.BrimeDor.ReportE2EBrimeDorFabricDataToSrs(fabricId, new BrimeDorE2EFabricDetails { E2EProtectedVmCount = 2 }, this.service.Creds);

            Assert.Equal("Protected", SrsRestApiClientLib.BrimeDor.GetE2EBrimeDorSubscriptionDetails(this.service.Creds).SubscriptionState);

            SrsRestApiClientLib.BrimeDor.UnRegisterE2EBrimedorFabric(fabricId, this.service.Creds);
            Assert.Equal("NotRegistered", SrsRestApiClientLib.BrimeDor.GetE2EBrimeDorSubscriptionDetails(this.service.Creds).SubscriptionState);
            // After unregistration the same fabric id is refused, so a report for it fails with
            // ClientLibException.
            Assert.Throws<ClientLibException>(() => SrsRestApiClientLib.BrimeDor.ReportE2EBrimeDorFabricDataToSrs(fabricId, new BrimeDorE2EFabricDetails(), this.service.Creds));
        }

        [Fact]
        public void ServerErrorGivesTheServiceMessage()
        {
            // A body that is not JSON makes the service fail while parsing. The client passes on
            // the code InternalError, the status as the enum name InternalServerError, and the
            // parser's own message.
            var ex = Assert.Throws<ClientLibException>(() => SrsRestApiClientLib.BrimeDor.SetProcessServerNatIp("cs-1", "not json", this.service.Creds));

            Assert.Equal("InternalError", ex.ErrorCode);
            Assert.Equal(HttpStatusCode.InternalServerError.ToString(), ex.HttpResponseStatusCode);
            Assert.StartsWith("Unexpected character encountered while parsing value", ex.Message);
        }

        [Fact]
        public void UnknownIdGivesTheServiceError()
        {
            // An unknown site id gives the error code NotFound and the status name NotFound.
            var ex = Assert.Throws<ClientLibException>(() => Site.GetKekDetailsForSite("no-such-site", this.service.Creds));

            Assert.Equal("NotFound", ex.ErrorCode);
            Assert.Equal(HttpStatusCode.NotFound.ToString(), ex.HttpResponseStatusCode);
        }
    }
}
