using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using AadUtilities;
using LoggerInterface;

namespace ClientLibHelpers
{
    public abstract class ClientLibCreds
    {
        /// <summary>
        /// Add the appropriate request headers to each request message
        /// </summary>
        /// <param name="request">HTTP(s) request message</param>
        public abstract void AddCustomHeaders(Message request);

        private AadUtilities.AadConfiguration aadConfig = new AadUtilities.AadConfiguration();
        private string serviceUrl = string.Empty;

        /// <summary>
        /// Default constructor.
        /// Initializes Aad Client and Http headers
        /// </summary>
        /// <param name="serviceUrl"></param>
        /// <param name="aadConfig"></param>
        /// <param name="logger"></param>
        public ClientLibCreds(string serviceUrl, AadConfiguration aadConfig, ILoggerInterface logger)
        {
            this.serviceUrl = serviceUrl;
            this.aadConfig.AadAuthorityFormat = aadConfig.AadAuthorityFormat;
            this.aadConfig.Audience = aadConfig.Audience;
            this.aadConfig.ClientId = aadConfig.ClientId;
            this.aadConfig.TenantId = aadConfig.TenantId;
            this.aadConfig.CertificateThumbprint = aadConfig.CertificateThumbprint;
            AadUtils.Initialize(logger);
        }

        #region Public Properties

        public string AuthToken
        {
            get { return AadUtils.GetAuthToken(aadConfig); }
        }

        public string TokenType()
        {
            return OAuth2Constants.BearerAuthorizationScheme;
        }

        #endregion

        #region Protected Methods Extentions

        /// <summary>
        /// Creates new HTTPS channel for the endpoint
        /// </summary>
        /// <typeparam name="TChannel">Type of the WCF channel</typeparam>
        /// <param name="endpoint">Endpoint name</param>
        /// <param name="webproxy">Proxy endpoint behavior</param>
        /// <param name="contentTypeMapper">ContentTypeMapper mapper to convert HTTP messages to and from raw messages</param>
        /// <param name="behaviors">Endpoint behaviors</param>
        /// <param name="binding">WebHttpBinding to use</param>
        protected TChannel CreateChannel<TChannel>(
            string endpoint,
            Proxy webproxy = null,
            WebContentTypeMapper contentTypeMapper = null,
            List<IEndpointBehavior> behaviors = null,
            WebHttpBinding binding = null)
        {
            // Channel Timeout Setting
            TimeSpan sendReceiveTimeout = new TimeSpan(0, 0, 120);

            // MaximumMessageSize: REST uses a 1 MB limit by default for incoming messages.
            // This is much lower than the 64 MB limit used in the SOAP protocol.
            // MaxReceivedMessageSize cannot exceed 2,147,483,647 which more than enough for API calls and response
            const long MaxMessageSize = int.MaxValue; // 2.1 gb

            // Create the binding
            if (binding == null)
            {
                binding = new WebHttpBinding(WebHttpSecurityMode.Transport);
                binding.SendTimeout = sendReceiveTimeout;
                binding.ReceiveTimeout = sendReceiveTimeout;
                binding.MaxReceivedMessageSize = MaxMessageSize;

                binding.ReaderQuotas.MaxDepth = 32;
                binding.ReaderQuotas.MaxStringContentLength = 256 * 1024 * 1024;
                binding.ReaderQuotas.MaxArrayLength = 256 * 1024 * 1024;
                binding.ReaderQuotas.MaxBytesPerRead = 256 * 1024 * 1024;
                binding.ReaderQuotas.MaxNameTableCharCount = 80 * 1024;
            }

            // Set Default Proxy Setting
            binding.UseDefaultWebProxy = true;

            if (webproxy != null)
            {
                WebRequest.DefaultWebProxy = webproxy.WebProxy;
            }

            if (contentTypeMapper != null)
            {
                binding.ContentTypeMapper = contentTypeMapper;
            }

            // Create the endpoint address
            string endpointAddress = string.Format(CultureInfo.InvariantCulture, @"{0}/{1}", serviceUrl, endpoint);
            EndpointAddress address = new EndpointAddress(endpointAddress);

            // Create the channel factory
            ChannelFactory<TChannel> channelFactory = new ChannelFactory<TChannel>(binding, address);

            // Set Behaviors for WebHttpBehaviior
            channelFactory.Endpoint.Behaviors.Add(new WebHttpBehavior());
            channelFactory.Endpoint.Behaviors.Add(new HttpEndpointBehavior(this));

            if (behaviors != null)
            {
                foreach (IEndpointBehavior behavior in behaviors)
                {
                    channelFactory.Endpoint.Behaviors.Add(behavior);
                }
            }

            // Create the channel
            TChannel channel = channelFactory.CreateChannel();

            ((ICommunicationObject)channel).Faulted += ChannelFaulted;

            return channel;
        }
        #endregion

        #region Event Handler
        private static void ChannelFaulted(object sender, EventArgs e)
        {
            var channel = sender as IChannel;

            string errMessage = string.Format(CultureInfo.InvariantCulture, @"Channel has faulted. This is unexpected. Channel state: {0}.", channel.State.ToString());

            // The call that faulted the channel throws to its caller; an exception thrown here would not reach it.
            System.Diagnostics.Trace.TraceError(errMessage);
        }
        #endregion
    }
}
