/*
 * Removes a cluster's replication listener settings by passing the cluster and task context to the
 * shared helper's cleanup routine; no port values are needed.
 */
using Dra.ErrorHandling;

namespace Dra.Plugin
{
    public class ClusterHyperVReplicaServerConfigurationCleanupSubtask
    {
        public static void RunSubtask(
            PluginTaskBase taskContext,
            SrsFabricManagers.IClusterComputerSystem cluster)
        {
            ReplicationSettingsHelper.CleanupReplicationServiceSettings<SrsFabricManagers.IClusterComputerSystem>(
                cluster,
                taskContext);
        }
    }
}
