/*
 * Declares a public class with no members; it has no methods or fields.
 */
namespace Dra.Plugin
{
    public class ClusterHyperVReplicaBrokerConfigurationSubtask
    {
    }
}
