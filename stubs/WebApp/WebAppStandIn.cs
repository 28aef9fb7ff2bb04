/*
 * Stand-in for the web app discovery and migration library: only its logger contract and its
 * migration exception, which the VMware adapter maps to job errors.
 */
namespace WebAppDiscovery
{
    public enum WebAppLogLevel
    {
        Error,
        Warning,
        Information,
        Verbose
    }

    public interface IWebAppDiscoveryLogger
    {
        void Log(WebAppLogLevel level, string trace);
    }
}

namespace WebAppMigration
{
    using System;
    using System.Collections.Generic;

    public enum WebAppMigrationErrorId
    {
        MigrationFailed = 7001
    }

    public class WebAppMigrationException : Exception
    {
        public WebAppMigrationException(WebAppMigrationErrorId errorId, string message)
            : base(message)
        {
            this.ErrorId = errorId;
        }

        public WebAppMigrationErrorId ErrorId { get; }

        public Dictionary<string, string> ErrorTags { get; } = new Dictionary<string, string>();

        public string GetErrorMessage() => this.Message;

        public string GetPossibleCauses() => "The web app could not be migrated.";

        public string GetRecommendedAction() => "Check the web app and retry.";
    }
}
