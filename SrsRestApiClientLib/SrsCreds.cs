/*
 * Builds the credentials that the REST client calls the SRS service with. FromSettings reads the
 * service URL from an environment variable and strips any trailing slashes. AddCustomHeaders puts
 * an authorization header and a new client request id on the WCF request message it is given.
 * CreateClient opens an ISrsRestApi channel to the stored URL, passing its own binding only for
 * plain http: URLs.
 */
namespace SrsRestApiClientLib
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using ClientLibHelpers;
    using LoggerInterface;
    using SrsDataContract;

    /// <summary>
    /// Credentials and address with which the client calls the SRS service.
    /// </summary>
    public class SrsCreds : ClientLibCreds
    {
        /// <summary>
        /// Setting (environment variable) that holds the SRS service URL.
        /// </summary>
        public const string ServiceUrlSetting = "SRS_SERVICE_URL";

        /// <summary>
        /// When aadConfig is null, the base class gets a new default AadConfiguration, so the base
        /// never receives null from this constructor.
        /// </summary>
        public SrsCreds(string serviceUrl, AadConfiguration aadConfig = null, ILoggerInterface logger = null)
            : base(serviceUrl, aadConfig ?? new AadConfiguration(), logger)
        {
            this.ServiceUrl = serviceUrl;
        }

        public string ServiceUrl { get; private set; }

        /// <summary>
        /// Gets the credentials for the service URL of the setting.
        /// </summary>
        public static SrsCreds FromSettings()
        {
            string serviceUrl = Environment.GetEnvironmentVariable(ServiceUrlSetting);
            if (string.IsNullOrEmpty(serviceUrl))
            {
                throw new ClientLibException(ServiceUrlSetting + " is not set.");
            }

            return new SrsCreds(serviceUrl.TrimEnd('/'));
        }

        public override void AddCustomHeaders(Message request)
        {
            HttpRequestMessageProperty property;
            object value;
            // An HTTP property already on the message is reused, so any headers set on it earlier
            // are kept rather than replaced by a new property.
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out value))
            {
                property = (HttpRequestMessageProperty)value;
            }
            else
            {
                property = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, property);
            }

            property.Headers[CustomHttpHeaders.AUTHORIZATION_HEADER] = this.TokenType() + " " + this.AuthToken;
            // Each call makes a new GUID, so no two requests share a client request id.
            property.Headers[CustomHttpHeaders.MS_CLIENT_REQUEST_ID_HEADER] = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Creates a channel to the service.
        /// </summary>
        public ISrsRestApi CreateClient()
        {
            WebHttpBinding binding = null;
            // For an http: URL, the binding accepts responses up to int.MaxValue bytes instead of
            // WebHttpBinding's default limit of 65,536. For any other scheme, binding stays null
            // and the choice is left to the base class's CreateChannel.
            if (this.ServiceUrl.StartsWith("http:", StringComparison.OrdinalIgnoreCase))
            {
                binding = new WebHttpBinding(WebHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue };
            }

            return this.CreateChannel<ISrsRestApi>(string.Empty, binding: binding);
        }
    }
}
