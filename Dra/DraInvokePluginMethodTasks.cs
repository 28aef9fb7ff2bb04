using System.Linq;
using Dra.Interfaces;
using SrsDataContract;
using Dra.SrsCommunication;
using Dra.Diagnostics;

namespace Dra
{
    /// <summary>
    /// class to handle pre-validation step of failover workflow
    /// </summary>
    class PreValidateFailover : DraInvokePluginMethodTaskBase
    {
        /// <summary>
        /// initializes PreValidateFailover class instance
        /// </summary>
        /// <param name="dra">Dra instance</param>
        /// <param name="draJob">DraJob instance</param>
        public PreValidateFailover(Dra dra, DRAJob draJob): 
            base(dra, draJob, "PreValidateFailover")
        { }

        /// <summary>
        /// InvokeMethod is IDraInvokePluginMethodTask
        /// overriden for pre validate failover operation
        /// </summary>
        /// <param name="id">plugin instance id</param>
        /// <param name="draInput">input passed into Replication Provider</param>
        /// <param name="providerInput">provider specific input data in string format</param>
        /// <param name="outputBlob">output from Replication Provider</param>
        /// <param name="errorBlob">error returned by Replication Provider</param>
        /// <returns>PluginActionResult</returns>
        internal override SrsReplicationProviders.PluginActionResult InvokeMethod(string id, object draInput, string providerInput, out string outputBlob, out string errorBlob)
        {
            return Plugin.PreValidateFailover(id, providerInput, out outputBlob, out errorBlob);
        }
    }

    /// <summary>
    /// Pulls the replication state through the plugin
    /// </summary>
    class GetReplicationState : DraInvokePluginMethodTaskBase
    {
        /// <summary>
        /// initializes GetReplicationState class instance
        /// </summary>
        /// <param name="dra">Dra instance</param>
        /// <param name="draJob">DraJob instance</param>
        public GetReplicationState(Dra dra, DRAJob draJob): 
            base(dra, draJob, "GetReplicationState")
        {}

        /// <summary>
        /// InvokeMethod is IDraInvokePluginMethodTask
        /// overriden for get replication state operation
        /// </summary>
        /// <param name="id">plugin instance id</param>
        /// <param name="draInput">input passed into Replication Provider</param>
        /// <param name="providerInput">provider specific input data in string format</param>
        /// <param name="outputBlob">output from Replication Provider</param>
        /// <param name="errorBlob">error returned by Replication Provider</param>
        /// <returns>PluginActionResult</returns>
        internal override SrsReplicationProviders.PluginActionResult InvokeMethod(string id, object draInput, string providerInput, out string outputBlob, out string errorBlob)
        {
            return Plugin.GetReplicationState(draInput, providerInput, out outputBlob, out errorBlob);
        }
    }
}
