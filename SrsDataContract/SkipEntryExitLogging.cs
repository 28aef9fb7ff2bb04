namespace SrsDataContract
{
    public enum SkipEntryExitLogging
    {
        /// <summary>
        /// This method is called by heartbeat thread and should not have entry exit logs
        /// </summary>
        DoHeartBeat,
    }
}
