/*
 * Holds the HTTP header names used by requests and responses as shared fields, so callers use one
 * spelling of each name.
 */
namespace SrsDataContract
{
    public class CustomHttpHeaders
    {
        /// <summary>
        /// These are static fields, not constants, so any code can reassign one at run time and
        /// every later reader sees the new value; only AuthTypeHeader is a compile-time const.
        /// </summary>
        public static string ACCEPT_LANGUAGE_HEADER = "Accept-Language";
        public static string MS_CLIENT_REQUEST_ID_HEADER = "x-ms-client-request-id";
        public static string MS_CORRELATION_REQUEST_ID_HEADER = "x-ms-correlation-request-id";
        public static string AUTHORIZATION_HEADER = "Authorization";
        public static string CHANNEL_INTEGRITY_KEY_TOKEN = "Agent-Authentication";
        public static string MS_PRINCIPAL_ID = "x-ms-client-principal-id";
        public static string MS_PRINCIPAL_LIVEID = "x-ms-principal-liveid";
        public static string MS_REQUEST_ID_HEADER = "x-ms-request-id";
        public static string RetryAfter = "Retry-After";
        public static string Location = "Location";
        public static string AzureAsyncOperation = "Azure-AsyncOperation";
        /// <summary>
        /// Being const, this value is copied into calling assemblies when they compile.
        /// </summary>
        public const string AuthTypeHeader = "x-ms-authtype";
        public static string MS_PRINCIPAL_NAME = "x-ms-client-principal-name";
        public static string Referer = "Referer";
    }
}
