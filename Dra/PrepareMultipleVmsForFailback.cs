/*
 * Job task that prepares several VMs for failback by calling the replication plugin under the task
 * name given to the base class.
 */
namespace Dra
{
    using SrsDataContract.Polaris;
    using SrsReplicationProviders;
    using SrsUtils;
    using SrsUtils.Error;
    using SrsDataContract;

    /// <summary>
    /// This job task helps prepare multiple VMs for failback
    /// </summary>
    internal class PrepareMultipleVmsForFailback : DraInvokePluginMethodTaskBase
    {
        public PrepareMultipleVmsForFailback(Dra dra, DRAJob draJob)
                    : base(dra, draJob, "PrepareMultipleVmsForFailback")
        {
        }

        internal override PluginActionResult InvokeMethod(
            string id,
            object draInput,
            string providerInput,
            out string outputBlob,
            out string errorBlob)
        {
            // Only the provider input reaches the plugin, since the id and draInput are not
            // forwarded, and the plugin's result and its output and error blobs are returned as
            // is.
            return Plugin.PrepareMultipleVmsForFailback(
                providerInput,
                out outputBlob,
                out errorBlob);
        }
    }
}
