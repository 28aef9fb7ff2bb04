/*
 * Applies a cluster's replication listener ports by passing them and the task context to the
 * shared settings helper, typed to the cluster interface.
 */
using Dra.ErrorHandling;
using System;

namespace Dra.Plugin
{
    public class ClusterHyperVReplicaServerConfigurationSubtask
    {
        public static void RunSubtask(
            PluginTaskBase taskContext,
            SrsFabricManagers.IClusterComputerSystem cluster,
            UInt16 httpsPort,
            UInt16 httpPort)
        {
            // The helper takes the HTTP port before the HTTPS port, the reverse of this method's
            // parameters, so keep the two in line when editing.
            ReplicationSettingsHelper.UpdateReplicationServiceSettings<SrsFabricManagers.IClusterComputerSystem>(
                 cluster,
                 httpPort,
                 httpsPort,
                 taskContext);
        }
    }
}
