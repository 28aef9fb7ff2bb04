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
            return Process(providerInput, vm => vm.State != "Replicating" ? "is not replicating" : vm.LastRecoveryPointUtc == null ? "has no recovery point" : null, null, out outputBlob, out errorBlob);
        }

        public PluginActionResult PreValidateUnplannedFailover(string id, string providerInput, out string outputBlob, out string errorBlob)
        {
            return Process(providerInput, vm => vm.LastRecoveryPointUtc == null ? "has no recovery point" : null, null, out outputBlob, out errorBlob);
        }

        public PluginActionResult GetReplicationState(object draInput, string providerInput, out string outputBlob, out string errorBlob)
        {
            DateTime now = DateTime.UtcNow;
            return Process(providerInput, vm => null, vm => vm.ReplicationLagSeconds = vm.LastRecoveryPointUtc == null ? (double?)null : Math.Round((now - vm.LastRecoveryPointUtc.Value).TotalSeconds), out outputBlob, out errorBlob);
        }

        public PluginActionResult PrepareMultipleVmsForFailback(string providerInput, out string outputBlob, out string errorBlob)
        {
            return Process(providerInput, vm => vm.State != "FailedOver" ? "is not failed over" : null, vm => vm.State = "FailbackPrepared", out outputBlob, out errorBlob);
        }

        /// <summary>
        /// Checks each VM of the input for a fault; when none has one, applies the change to each.
        /// The output is the VMs' states, the errors one line a faulty VM.
        /// </summary>
        private static PluginActionResult Process(string providerInput, Func<ReplicatedVmState, string> fault, Action<ReplicatedVmState> change, out string outputBlob, out string errorBlob)
        {
            List<ReplicatedVmState> vms = JsonConvert.DeserializeObject<List<ReplicatedVmState>>(providerInput ?? "[]") ?? new List<ReplicatedVmState>();
            List<string> errors = vms.Select(vm => new { vm.VmId, Fault = fault(vm) }).Where(e => e.Fault != null).Select(e => e.VmId + " " + e.Fault).ToList();
            if (errors.Count == 0 && change != null)
            {
                vms.ForEach(change);
            }

            outputBlob = JsonConvert.SerializeObject(vms);
            errorBlob = errors.Count > 0 ? JsonConvert.SerializeObject(errors) : null;
            return errors.Count > 0 ? PluginActionResult.Failed : PluginActionResult.Succeeded;
        }
    }
}
