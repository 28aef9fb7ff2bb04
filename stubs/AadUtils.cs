/*
 * Stand-in for the Azure Active Directory sign-in library (namespaces AadUtilities and
 * LoggerInterface) that ClientLibCreds calls. Sign-in is not rebuilt: the token is issued locally
 * from the configuration, so that the client's requests carry a bearer token.
 */
namespace LoggerInterface
{
    /// <summary>
    /// Logger that the sign-in library writes to.
    /// </summary>
    public interface ILoggerInterface
    {
        void LogInfo(string message);
    }
}

namespace AadUtilities
{
    using System;
    using System.Text;
    using LoggerInterface;

    /// <summary>
    /// Sign-in settings, as the sign-in library takes them.
    /// </summary>
    public class AadConfiguration : ClientLibHelpers.AadConfiguration
    {
    }

    /// <summary>
    /// Gets tokens for a sign-in configuration.
    /// </summary>
    public static class AadUtils
    {
        private static ILoggerInterface logger;

        public static void Initialize(ILoggerInterface log)
        {
            logger = log;
        }

        public static string GetAuthToken(ClientLibHelpers.AadConfiguration config)
        {
            string claims = string.Format("{0}|{1}|{2}|{3:o}", config.TenantId, config.ClientId, config.Audience, DateTime.UtcNow);
            if (logger != null)
            {
                logger.LogInfo("Issued a local token for client " + config.ClientId);
            }

            return Convert.ToBase64String(Encoding.UTF8.GetBytes(claims));
        }
    }
}
