/*
 * Two severities: Error is zero and the default, Warning is one.
 */
namespace SrsDataContract
{
    public enum DraJobErrorType
    {
        Error,

        Warning,
    }
}
