namespace SrsDataContract
{
    /// <summary>
    /// Status returned by DRA as heartbeat aknowledgement.
    /// </summary>
    public enum HeartBeatStatus
    {
        NoJobsAvailable,
        JobsAvailable,
        VmmNotRegistered,
        DRAVersionNotSupported
    }
}
