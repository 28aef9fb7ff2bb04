/*
 * Job task that runs unplanned-failover pre-validation through the replication plugin, giving its
 * task name to the base class.
 */
namespace Dra
{
    using SrsDataContract;
    using SrsReplicationProviders;
    using SrsUtils;
    using SrsUtils.Error;

    /// <summary>
    /// This job task helps perform UnplannedFailover pre-validation
    /// </summary>
    internal class PreValidateUnplannedFailover : DraInvokePluginMethodTaskBase
    {
        public PreValidateUnplannedFailover(Dra dra, DRAJob draJob)
                    : base(dra, draJob, "PreValidateUnplannedFailover")
        {
        }

        internal override PluginActionResult InvokeMethod(string id, object draInput, string providerInput, out string outputBlob, out string errorBlob)
        {
            // The plugin gets the id and provider input but not draInput, and its result and its
            // output and error blobs are returned unchanged.
            return this.Plugin.PreValidateUnplannedFailover(id, providerInput, out outputBlob, out errorBlob);
        }
    }
}
