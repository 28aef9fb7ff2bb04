/*
 * NONE is zero, so an unset status is not read as Finished.
 */
namespace SrsDataContract
{
    public enum DraJobStatus
    {
        NONE = 0,
        Finished,
        InProgress,
        Failed,
        Cancelled,
    }
}
