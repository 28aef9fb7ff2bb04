/*
 * Declares a public class with no members; nothing here runs or stores state.
 */
namespace Dra.Plugin
{
    public class HostRemoteSiteCertificateInstallationSubtask
    {
    }
}
