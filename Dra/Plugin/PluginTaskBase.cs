namespace Dra.Plugin
{
    using System.Collections.Generic;
    using global::Dra.ErrorHandling;
    using SrsFabricAdapter;
    using SrsFabricManagers;

    /// <summary>
    /// A task of the Hyper-V replication plug-in; its subtasks run in its context.
    /// </summary>
    public abstract class PluginTaskBase : DraTaskBase
    {
        protected PluginTaskBase(global::Dra.Dra dra)
            : base(dra)
        {
        }
    }

    /// <summary>
    /// Sets up and cleans up the Hyper-V Replica server settings of a host or cluster through its
    /// replication service.
    /// </summary>
    public static class ReplicationSettingsHelper
    {
        public static void UpdateReplicationServiceSettings<T>(T entity, ushort httpPort, ushort httpsPort, PluginTaskBase taskContext)
            where T : IFabricEntity
        {
            ModifyServiceSettings(entity, new Dictionary<string, object> { { "RecoveryServerEnabled", true }, { "HttpPort", httpPort }, { "HttpsPort", httpsPort } });
        }

        public static void CleanupReplicationServiceSettings<T>(T entity, PluginTaskBase taskContext)
            where T : IFabricEntity
        {
            ModifyServiceSettings(entity, new Dictionary<string, object> { { "RecoveryServerEnabled", false } });
        }

        private static void ModifyServiceSettings(IFabricEntity entity, Dictionary<string, object> settings)
        {
            Diagnostics.TraceInformation("Modifying the replication service settings of " + entity.FriendlyName + ".");
            foreach (IInstance replicationService in entity.GetRelatedInstances(WmiClassNames.ReplicationService))
            {
                replicationService.ExecuteMethod("ModifyServiceSettings", settings);
            }
        }
    }
}
