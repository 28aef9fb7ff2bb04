/*
 * Wraps calls on a VMware client so that each one is traced, retried on transient failures and
 * logged when it fails. Each public method builds a lambda that captures a local variable, hands
 * it to InvokeVMwareClientMethod, and returns that local afterwards. InvokeVMwareClientMethod runs
 * the lambda through one static retry policy shared by every method. GetVMwareClient must be
 * called first, because it produces the client that all the extension methods below operate on.
 * The read methods trace the fetched view as JSON unless data masking is enabled.
 */
using Dra;
using Newtonsoft.Json;
using Polly;
using Polly.Retry;
using System;
using System.Collections.Generic;
using VMware.Interfaces;
using VMware.Interfaces.Contracts.Generated;
using VMware.Interfaces.Models;
using VMware.VSphere.Management;

namespace FabricAdapter
{
    /// <summary>
    ///     This file contains VMware API wrapper functions for the purpose of including VMware client concerns in one place.
    ///     It should not have any additional logic in it. Only support for catching
    ///     <see cref="System.Exception" />, invoking methods from <see cref="IVMwareClient" />, and optionally, getting parameters to return as additional arguments.
    /// </summary>
    public static class VMwareClientUtilities
    {
        /// <summary>
        ///     Retry policy to enable retries during VMware API calls
        /// </summary>
        private static RetryPolicy retryPolicy = Policy
                                       .Handle<Exception>(e => ExceptionHelper.IsRetryableException(e))
                                       .WaitAndRetry(
                                       retryCount: 3,
                                       sleepDurationProvider: retryAttempt => TimeSpan.FromSeconds(30),
                                       onRetry: (exception, timeSpan, retryCount, context) =>
                                       {
                                           // The policy waits a fixed 30 seconds and retries at
                                           // most 3 times, so a call gets up to 4 attempts and
                                           // about 90 seconds of waiting. Only exceptions that
                                           // ExceptionHelper.IsRetryableException accepts are
                                           // retried; any other exception propagates on the first
                                           // failure.
                                           Diagnostics.TraceException(Diagnostics.Tracer(),
                                               exception,
                                               $"Retrying after {timeSpan}. RetryCount: {retryCount}.");
                                       });

        /// <summary>
        ///     Get VMware client.
        /// </summary>
        /// <param name="runAsAccountId">Credentials of the run-as account - account through which Azure Site Recovery services communicate with vCenter.</param>
        /// <param name="vcenterFqdn">The FQDN of the vCenter server to connect to.</param>
        /// <param name="vcenterPort">The port number of the vCenter server to connect to.</param>
        /// <returns>vCenter/vSphere client.</returns>
        public static IVMwareClient GetVMwareClient(string runAsAccountId, string vcenterFqdn, string vcenterPort)
        {
            // The client is only assigned inside the lambda; if every attempt fails, the exception
            // propagates and this return is never reached.
            IVMwareClient vmwareClient = null;

            InvokeVMwareClientMethod(() =>
            {
                // Load the credential object from the CredentialStore
                var credentialObj = VMwareFabricUtilities.GetCredStore().GetCredential(runAsAccountId);

                // The throw happens inside the retried lambda, so the credential lookup is
                // repeated only if this exception is classified as retryable.
                if (credentialObj == null)
                {
                    throw DraException.CredentialsNotFound();
                }

                // A null or empty port leaves the FQDN unchanged; a port of 443 turns the FQDN
                // into "FQDN:443".
                var vcenterAddress = string.IsNullOrEmpty(vcenterPort) ? vcenterFqdn : $"{vcenterFqdn}:{vcenterPort}";

                // Credentials are re-read from the store on every attempt, so a retry picks up the
                // current stored user name and password.
                vmwareClient = VSphereManagementClient.GetClient(vcenterAddress, credentialObj.UserName, credentialObj.Password);
            });

            return vmwareClient;
        }

        /// <summary>
        ///     Get virtual machine view by instance UUID.
        /// </summary>
        /// <param name="vmwareClient">vCenter/vSphere client.</param>
        /// <param name="instanceUuid">Instance UUID.</param>
        /// <returns>Virtual Machine</returns>
        public static IVirtualMachine GetVmViewByInstanceUuid(this IVMwareClient vmwareClient, string instanceUuid)
        {
            IVirtualMachine vm = null;

            InvokeVMwareClientMethod(() =>
            {
                // Each retry overwrites the captured variable, so the caller gets the view from
                // the last successful attempt.
                vm = vmwareClient.VmOpts.GetVmViewByInstanceUuid(instanceUuid);

                // The serialized view is traced only when masking is off. SafeToString keeps a
                // serialization failure from turning into a failed or retried VMware call.
                if (!VMwareFabricUtilities.IsDataMaskingEnabled())
                {
                    Diagnostics.TraceInformation(Diagnostics.Tracer(), $"Get VM view returned: {vm.SafeToString()}.");
                }
            });
            return vm;
        }

        /// <summary>
        ///     Get host view.
        /// </summary>
        /// <param name="vmwareClient">vCenter/vSphere client.</param>
        /// <param name="hostRef">The managed object reference to the host system.</param>
        /// <returns>Host system.</returns>
        public static IHostSystem GetHostView(this IVMwareClient vmwareClient, IManagedObjectReference hostRef)
        {
            IHostSystem host = null;

            InvokeVMwareClientMethod(() =>
            {
                // Follows the same capture-and-trace pattern as the VM lookup. hostRef is passed
                // through unchanged.
                host = vmwareClient.HostOpts.GetHostView(hostRef);

                if (!VMwareFabricUtilities.IsDataMaskingEnabled())
                {
                    Diagnostics.TraceInformation(Diagnostics.Tracer(), $"Get host view returned: {host.SafeToString()}.");
                }
            });

            return host;
        }

        /// <summary>
        ///     Get datacenter from VM view.
        /// </summary>
        /// <param name="vmwareClient">vCenter/vSphere client.</param>
        /// <param name="vm">Virtual machine.</param>
        /// <returns>Datacenter the given virtual machine is in.</returns>
        public static IDatacenter GetDataCenterFromVmView(this IVMwareClient vmwareClient, IVirtualMachine vm)
        {
            IDatacenter dc = null;

            InvokeVMwareClientMethod(() =>
            {
                // Returns the datacenter that contains the given VM view, as resolved by the
                // client's datacenter operations.
                dc = vmwareClient.DataCenterOpts.GetDatacenterFromVmView(vm);

                if (!VMwareFabricUtilities.IsDataMaskingEnabled())
                {
                    Diagnostics.TraceInformation(Diagnostics.Tracer(), $"Get datacenter returned: {dc.SafeToString()}.");
                }
            });
            return dc;
        }

        /// <summary>
        ///     Reconfigure virtual machine.
        /// </summary>
        /// <param name="vmwareClient">vCenter/vSphere client.</param>
        /// <param name="vm">Virtual machine.</param>
        /// <param name="virtualMachineConfig">The virtual machine config to reconfigure the virtual machine.</param>
        public static void ReconfigureVm(this IVMwareClient vmwareClient, IVirtualMachine vm, VirtualMachineConfigSpec virtualMachineConfig)
        {
            InvokeVMwareClientMethod(() =>
            {
                vmwareClient.VmOpts.ReconfigureVm(vm, virtualMachineConfig);
            });
        }

        /// <summary>
        ///     Create snapshot on the virtual machine.
        /// </summary>
        /// <param name="vmwareClient">vCenter/vSphere client.</param>
        /// <param name="vm">Virtual machine.</param>
        /// <param name="snapshotName">Value of the snapshot's name property. <c>null</c> is allowed.</param>
        /// <param name="snapshotDescription">Value of the snapshot's description property. <c>null</c> is allowed.</param>
        public static void CreateSnapshot(this IVMwareClient vmwareClient, IVirtualMachine vm, string snapshotName, string snapshotDescription)
        {
            InvokeVMwareClientMethod(() =>
            {
                // A null name or description is passed through unchanged to the client.
                vmwareClient.VmOpts.CreateSnapshot(vm, snapshotName, snapshotDescription, false, false);
            });
        }

        /// <summary>
        ///     Delete a snapshot from the virtual machine based on the snapshot name.
        /// </summary>
        /// <param name="vmwareClient">vCenter/vSphere client.</param>
        /// <param name="vm">Virtual machine.</param>
        /// <param name="snapshotName">Name of the snapshot to be deleted. <c>null</c> is allowed.</param>
        /// <returns><c>true</c> if at least one snapshot was found and deleted, <c>false</c> if snapshot not found.</returns>
        public static bool RemoveSnapshot(this IVMwareClient vmwareClient, IVirtualMachine vm, string snapshotName)
        {
            // The list starts empty so that Count is valid before the lambda has run.
            List<VirtualMachineSnapshotTree> snapshots = new List<VirtualMachineSnapshotTree>();

            InvokeVMwareClientMethod(() =>
            {
                // A retry queries the snapshots again. Snapshots removed by an earlier attempt
                // that later failed are no longer listed, so the result reflects only the final
                // attempt.
                snapshots = vmwareClient.VmOpts.GetSnapshotInfo(vm, snapshotName);

                // Every snapshot that matches the name is removed in list order. A failure partway
                // through skips the rest until the next attempt re-queries the list.
                snapshots.ForEach(snapshot =>
                {
                    vmwareClient.VmOpts.RemoveSnapshot(vm, snapshot, false, false);
                });
            });

            // True means the last successful query matched at least one snapshot. For example, two
            // matches give true, and a repeat call with the same name then gives false.
            return snapshots.Count > 0;
        }

        /// <summary>
        ///     Update virtual machine view.
        /// </summary>
        /// <param name="vmwareClient">vCenter/vSphere client.</param>
        /// <param name="vm">Virtual machine to update the view for.</param>
        public static void UpdateVmView(this IVMwareClient vmwareClient, IVirtualMachine vm)
        {
            InvokeVMwareClientMethod(() =>
            {
                vmwareClient.VmOpts.UpdateVmView(vm);
            });
        }

        /// <summary>
        ///     Attempt to gracefully shutdown virtual machine, while waiting for the specified timeout.
        /// </summary>
        /// <param name="vmwareClient">vCenter/vSphere client.</param>
        /// <param name="vm">Virtual machine.</param>
        /// <param name="timeout">Time to wait for graceful shutdown to complete.</param>
        /// <param name="force">Perform hard power off of virtual machine.</param>
        public static void ShutdownVm(this IVMwareClient vmwareClient, IVirtualMachine vm, TimeSpan timeout, bool force)
        {
            InvokeVMwareClientMethod(() =>
            {
                // The TimeSpan is passed unchanged, and every retry starts the power-off again
                // with the full timeout. Total elapsed time can therefore exceed it by several
                // timeouts plus the 30-second waits.
                vmwareClient.VmOpts.PowerOff(vm, timeout, force);
            });
        }

        /// <summary>
        ///     Get an object in json formatting, wrapped in a try catch in case there is a serialization error or a null/empty
        ///     object.
        /// </summary>
        /// <param name="input">Input object to get in json.</param>
        /// <returns>Input object in json.</returns>
        private static string SafeToString(this object input)
        {
            try
            {
                // Indented output is used, and TypeNameHandling.Auto writes $type only where the
                // runtime type differs from the declared one. ReferenceLoopHandling.Ignore drops
                // properties that would loop back into the object graph instead of throwing.
                return JsonConvert.SerializeObject(input, Formatting.Indented, new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.Auto,
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                });
            }
            catch (Exception e)
            {
                // The message is returned instead of thrown, so a failed trace never fails the
                // surrounding call.
                return $"Hit exception in SafeToString for {input.GetType()}. " +
                    $"Exception: {e}.";
            }
        }

        /// <summary>
        ///     Invokes the method that was passed in while adding tracing around the operation.
        /// </summary>
        /// <param name="action">
        ///     An action containing one or more statements.
        /// </param>
        private static void InvokeVMwareClientMethod(Action action)
        {
            try
            {
                // The name traced here is that of the delegate's target method, which ties the
                // start, failure and end traces together.
                Diagnostics.TraceInformation(Diagnostics.Tracer(), $"Invoking operation {action.Method.Name}.");
                // Execute runs the action synchronously. It sleeps between retryable failures and
                // rethrows the last exception once the retries are used up.
                retryPolicy.Execute(action);
            }
            catch (Exception e)
            {
                // Only the final exception reaches this point; earlier retried failures were
                // already traced by the policy's onRetry handler.
                Diagnostics.TraceException(Diagnostics.Tracer(), e, $"Exception of type {e.GetType()} hit during operation " +
                    $"with name {action.Method.Name}.");
                // A bare throw keeps the original stack trace, so callers see the client's
                // exception type unchanged.
                throw;
            }
            finally
            {
                // This runs on both success and failure, so a completion trace follows the
                // exception trace for failed operations too.
                Diagnostics.TraceInformation(Diagnostics.Tracer(), $"Invoked operation {action.Method.Name}.");
            }
        }
    }
}
