/*
 * Holds the fixed texts and format strings for the two DRA events about the periodic fabric
 * configuration update job; DraEventInfoCollection pairs each with its event id and trace level.
 */
namespace SrsDataContract.Dra
{
    /// <summary>
    /// Dra event message formats.
    /// </summary>
    internal static class DraEventMsgFormat
    {
        /// <summary>
        /// Interpolation halves the braces and leaves {{Job details = {0}}}, which string.Format in
        /// DraEvent then turns into {Job details = X} after the message and " | Params: ".
        /// </summary>
        public static readonly string PeriodicPeFabricConfigurationUpdateFailedMsgFormat =
            $"{DraEventMessage.PeriodicPeFabricConfigurationUpdateFailedMsg} | Params: {{{{Job details = {{0}}}}}} ";

        public static readonly string PeriodicPeFabricConfigurationUpdateStoppedMsgFormat =
            $"{DraEventMessage.PeriodicPeFabricConfigurationUpdateStoppedMsg} | Params: {{{{Job details = {{0}}}}}} ";
    }

    /// <summary>
    /// Dra event message.
    /// </summary>
    internal static class DraEventMessage
    {
        public static readonly string PeriodicPeFabricConfigurationUpdateFailedMsg = "Fatal error in processing PeriodicPeFabricConfigurationUpdate job. Removing the schedule from DRA job store.";

        public static readonly string PeriodicPeFabricConfigurationUpdateStoppedMsg = "PeriodicPeFabricConfigurationUpdate job stopped. Removing the schedule from DRA job store.";
    }
}
