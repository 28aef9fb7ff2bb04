/*
 * Forwards log messages from the web app discovery library into the service's diagnostics tracing,
 * using one shared logger instance. Callers must get it through Instance because the constructor
 * is private. Each Log call picks the trace severity from the library's log level.
 */
namespace FabricAdapter
{
    using Diag = Dra.ErrorHandling.Diagnostics;

    /// <summary>
    /// Wrapper class
    /// </summary>
    public class WebAppLogger : WebAppDiscovery.IWebAppDiscoveryLogger
    {
        /// <summary>
        /// Logger Instance for static map
        /// </summary>
        private static WebAppLogger singletonInstance = new WebAppLogger();

        /// <summary>
        ///  Construction
        /// </summary>
        private WebAppLogger()
        {
        }

        /// <summary>
        /// Gets Instance
        /// </summary>
        public static WebAppLogger Instance
        {
            // The instance is created once, when the class is first used, so every caller shares
            // the same logger and no locking is needed here.
            get { return singletonInstance; }
        }

        /// <summary>
        /// Log Function
        /// </summary>
        /// <param name="level">Log Level</param>
        /// <param name="trace">Trace</param>
        public void Log(WebAppDiscovery.WebAppLogLevel level, string trace)
        {
            switch (level)
            {
                case WebAppDiscovery.WebAppLogLevel.Error:
                    Diag.TraceError(trace);
                    break;
                case WebAppDiscovery.WebAppLogLevel.Warning:
                    Diag.TraceWarning(trace);
                    break;
                case WebAppDiscovery.WebAppLogLevel.Information:
                    Diag.TraceInformation(trace);
                    break;
                default:
                    // Any level other than Error, Warning or Information reaches this branch. It
                    // is still written as an information trace, with the level appended after the
                    // message so that it stays visible in the output.
                    Diag.TraceInformation(string.Format("WebApp nuget failed with message {0} and level {1}.", trace, level));
                    break;
            }
        }
    }
}
