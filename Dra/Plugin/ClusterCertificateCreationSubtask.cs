/*
 * Declares a public class with no members, so it holds no behavior.
 */
namespace Dra.Plugin
{
    public class ClusterCertificateCreationSubtask
    {
    }
}
