/*
 * Declares a public class with no members, so calling code gets no behavior.
 */
namespace Dra.Plugin
{
    public class HostCertificateRemovalSubtask
    {
    }
}
