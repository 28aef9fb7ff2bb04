/*
 * Tests fabric adapter pieces without a live host. It covers RunTask's mapping of task exceptions
 * to job errors, MimeTorException's resource-backed messages and error mapping, and
 * transient-error detection. It also covers parsing of an embedded WMI instance and WMI-backed
 * cluster and replica-server objects. Those objects run on an in-memory System.Management scope,
 * where Put stores an object's properties under its path and Refresh reads them back.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net;
using FabricAdapter;
using FabricAdapter.Extensions;
using FabricAdapter.VMware;
using SrsDataContract;
using SrsFabricManagers;
using Xunit;

namespace DisasterRecovery.Tests
{
    public class FabricAdapterTests
    {
        /// <summary>
        /// Execute always throws an AggregateException holding a client not-found error and an
        /// unrelated exception, to check that RunTask reports each inner exception separately.
        /// </summary>
        private class ThrowingTask : IDraTask
        {
            public string LoggingContext { get; set; }

            public int ChildContainersCount { get; set; }

            public IDraTaskResult Execute(object taskContext, List<IDraTaskContainer> childContainers)
            {
                throw new AggregateException(new VMwareClientException(VMwareClientErrorCode.VirtualMachineNotFound, new Dictionary<string, string> { { "VmId", "vm-9" } }), new InvalidOperationException("other"));
            }
        }

        [Fact]
        public void RunTaskMapsEachInnerExceptionToAnError()
        {
            // The thrown exceptions are expected to come back as a failed result, not as an
            // exception from RunTask.
            IDraTaskResult result = new VMwareFabricAdapter().RunTask(new ThrowingTask());

            Assert.Equal(DraTaskStatus.Failed, result.Status);
            var errors = (List<DraJobError>)result.Errors;
            // The errors keep the order of the inner exceptions: the client error maps to 5002,
            // and the plain exception maps to code 0 with its own message.
            Assert.Equal(new[] { 5002, 0 }, new[] { errors[0].ErrorCode, errors[1].ErrorCode });
            Assert.Equal("other", errors[1].Message);
        }

        [Fact]
        public void MimeTorExceptionFormatsItsMessageFromTheResources()
        {
            var known = new MimeTorException("ServiceLevelError", new Dictionary<string, string> { { "ErrorMessage", "disk full" } });
            var unknown = new MimeTorException("NoSuchCode", new Dictionary<string, string> { { "ErrorMessage", "raw text" } });

            // A known code fills its resource text with the ErrorMessage tag, while an unknown
            // code falls back to the raw ErrorMessage tag.
            Assert.Equal("The configuration server failed the operation: disk full", known.GetErrorMessage(string.Empty));
            Assert.Equal("raw text", unknown.GetErrorMessage(string.Empty));
            Assert.Equal("Provider", known.ErrorTags["ErrorOwner"]);

            Dra.DraException mapped;
            // ServiceLevelError is mapped to its _Update counterpart for update operations.
            Assert.True(Utilities.TryGetMappedUpdateException(known, out mapped));
            Assert.Equal(Dra.DraErrorCode.ServiceLevelError_Update, mapped.ErrorCode);
        }

        [Fact]
        public void TransientExceptionsAreFoundAmongInnerExceptions()
        {
            // The WebException is only the inner exception of a plain Exception, so the check has
            // to look past the outer exception.
            Assert.True(BrimeDorTransientException.IsTransientException(new Exception("outer", new WebException("x", WebExceptionStatus.ConnectFailure))));
            // For API model exceptions the status text decides: 503 counts as transient and 400
            // does not.
            Assert.True(BrimeDorTransientException.IsTransientException(new BrimeDor.APIModel.APIModelException("busy", "503")));
            Assert.False(BrimeDorTransientException.IsTransientException(new BrimeDor.APIModel.APIModelException("bad", "400")));
            Assert.False(BrimeDorTransientException.IsTransientException(new InvalidOperationException()));
        }

        [Fact]
        public void VhdSettingsDataReadsTheEmbeddedInstance()
        {
            var settings = new VhdSettingsData(
                "<INSTANCE CLASSNAME=\"Msvm_VirtualHardDiskSettingData\">" +
                "<PROPERTY NAME=\"Type\" TYPE=\"uint16\"><VALUE>4</VALUE></PROPERTY>" +
                "<PROPERTY NAME=\"MaxInternalSize\" TYPE=\"uint64\"><VALUE>1073741824</VALUE></PROPERTY>" +
                "<PROPERTY NAME=\"VirtualDiskId\" TYPE=\"string\"><VALUE>disk-1</VALUE></PROPERTY>" +
                "<PROPERTY NAME=\"ParentPath\" TYPE=\"string\"></PROPERTY></INSTANCE>");

            // Type value 4 reads as Differencing, VirtualDiskId is exposed as LeafVirtualDiskId,
            // and the empty ParentPath property yields null rather than an empty string.
            Assert.Equal(VHDType.Differencing, settings.Type);
            Assert.Equal(1073741824UL, settings.MaxInternalSize);
            Assert.Equal("disk-1", settings.LeafVirtualDiskId);
            Assert.Null(settings.ParentPath);
        }

        [Fact]
        public void ClusterResourcePutStoresItsPrivateProperties()
        {
            var scope = new ManagementScope(@"\\node1\root\MSCluster");
            // The path carries no scope prefix, so Put stores the object under exactly this text,
            // which the returned InstancePath must then equal.
            var wmiObject = new ManagementObject(scope, new ManagementPath("MSCluster_Resource.Name=\"Replica Broker\""), null);
            wmiObject["PrivateProperties"] = new ManagementBaseObject();
            var resource = MsClusterResourceInstance.GetInstance(wmiObject);

            ((IInstanceBase)resource["PrivateProperties"])["HttpPort"] = 80;
            // The port is set on the nested PrivateProperties instance, and after Put and Refresh
            // it must read back as 80.
            IInstanceBase put = resource.ExecuteMethod("Put", null);
            resource.Refresh();

            Assert.Equal("MSCluster_Resource.Name=\"Replica Broker\"", put["InstancePath"].ToString());
            Assert.Equal(80, ((IInstanceBase)resource["PrivateProperties"])["HttpPort"]);
            Assert.False(resource.ContainsKey("Missing"));
            // TakeOffline is refused with a ManagementException, because the in-memory scope
            // answers only ModifyServiceSettings on the replication service.
            Assert.Throws<ManagementException>(() => resource.ExecuteMethod("TakeOffline", null));
        }

        [Fact]
        public void ReplicaServerSubtasksSetThePortsThenDisableTheServer()
        {
            // The returned cluster is expected to have its replication service joined to it
            // through an Msvm_HostedService association.
            SimpleClusterInstance cluster = Program.CreateHyperVCluster("cluster-1");

            // Ports are passed HTTPS first and HTTP second. They come back on the service as
            // ushort values, with RecoveryServerEnabled set to true.
            Dra.Plugin.ClusterHyperVReplicaServerConfigurationSubtask.RunSubtask(null, cluster, 8443, 8080);
            IInstance service = Assert.Single(cluster.GetRelatedInstances(SrsFabricAdapter.WmiClassNames.ReplicationService, "Msvm_HostedService"));
            Assert.Equal(new object[] { true, (ushort)8080, (ushort)8443 }, new[] { service["RecoveryServerEnabled"], service["HttpPort"], service["HttpsPort"] });

            Dra.Plugin.ClusterHyperVReplicaServerConfigurationCleanupSubtask.RunSubtask(null, cluster);
            // Refresh is needed because the cleanup wrote to the stored service, not to this
            // wrapper's copy of its properties.
            service.Refresh();
            Assert.Equal(false, service["RecoveryServerEnabled"]);
            // Cleanup also leaves no Msvm_SettingsDefineState association from the cluster to a
            // replication service.
            Assert.Empty(cluster.GetRelatedInstances(SrsFabricAdapter.WmiClassNames.ReplicationService, "Msvm_SettingsDefineState"));
        }
    }
}
