/*
 * Stand-in for the replication provider (the plug-in that the DRA loads). It is not the real
 * provider: it keeps no replication of its own and works on the VM states that each call's provider
 * input holds (a JSON list of SrsDataContract.Polaris.ReplicatedVmState), validating and changing
 * them as the real provider would, and answers with JSON output and error blobs.
 */
namespace SrsReplicationProviders
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dra.Interfaces;
    using Newtonsoft.Json;
    using SrsDataContract.Polaris;

    public class ReplicationProviderStandIn : IDraReplicationProvider
    {
        public PluginActionResult PreValidateFailover(string id, string providerInput, out string outputBlob, out string errorBlob)
        {
            return Validate(providerInput, vm => vm.State != "Replicating" ? "is not replicating" : vm.LastRecoveryPointUtc == null ? "has no recovery point" : null, out outputBlob, out errorBlob);
        }

        public PluginActionResult PreValidateUnplannedFailover(string id, string providerInput, out string outputBlob, out string errorBlob)
        {
            return Validate(providerInput, vm => vm.LastRecoveryPointUtc == null ? "has no recovery point" : null, out outputBlob, out errorBlob);
        }

        public PluginActionResult GetReplicationState(object draInput, string providerInput, out string outputBlob, out string errorBlob)
        {
            List<ReplicatedVmState> vms = JsonConvert.DeserializeObject<List<ReplicatedVmState>>(providerInput);
            DateTime now = DateTime.UtcNow;
            vms.ForEach(vm => vm.ReplicationLagSeconds = vm.LastRecoveryPointUtc == null ? (double?)null : Math.Round((now - vm.LastRecoveryPointUtc.Value).TotalSeconds));
            outputBlob = JsonConvert.SerializeObject(vms);
            errorBlob = null;
            return PluginActionResult.Succeeded;
        }

        public PluginActionResult PrepareMultipleVmsForFailback(string providerInput, out string outputBlob, out string errorBlob)
        {
            PluginActionResult result = Validate(providerInput, vm => vm.State != "FailedOver" ? "is not failed over" : null, out outputBlob, out errorBlob);
            if (result == PluginActionResult.Succeeded)
            {
                List<ReplicatedVmState> vms = JsonConvert.DeserializeObject<List<ReplicatedVmState>>(outputBlob);
                vms.ForEach(vm => vm.State = "FailbackPrepared");
                outputBlob = JsonConvert.SerializeObject(vms);
            }

            return result;
        }

        private static PluginActionResult Validate(string providerInput, Func<ReplicatedVmState, string> fault, out string outputBlob, out string errorBlob)
        {
            List<ReplicatedVmState> vms = JsonConvert.DeserializeObject<List<ReplicatedVmState>>(providerInput ?? "[]") ?? new List<ReplicatedVmState>();
            List<string> errors = vms.Where(vm => fault(vm) != null).Select(vm => vm.VmId + " " + fault(vm)).ToList();
            outputBlob = JsonConvert.SerializeObject(vms);
            errorBlob = errors.Count > 0 ? JsonConvert.SerializeObject(errors) : null;
            return errors.Count > 0 ? PluginActionResult.Failed : PluginActionResult.Succeeded;
        }
    }
}
