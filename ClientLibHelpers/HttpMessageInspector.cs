namespace ClientLibHelpers
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;
    using System.Xml;

    /// <summary>
    /// Provides mechanism to inspect messages.
    /// </summary>
    public class HttpMessageInspector : IClientMessageInspector
    {
        private ClientLibCreds clientLibCreds;

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpMessageInspector"/> class.
        /// </summary>
        /// <param name="clientLibCreds">Client Lib Credentials</param>
        public HttpMessageInspector(ClientLibCreds clientLibCreds)
        {
            this.clientLibCreds = clientLibCreds;
        }

        /// <summary>
        /// Check error replies and reset the logging activity id
        /// </summary>
        /// <param name="reply">The http response from the server</param>
        /// <param name="correlationState">Passed through from BeforeSendRequest</param>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            HttpResponseMessageProperty prop = (HttpResponseMessageProperty)reply.Properties[HttpResponseMessageProperty.Name];

            // Implemented for http error exceptions
            // Check error replies
            if ((int)(prop.StatusCode) >= 400)
            {
                XmlDictionaryReader xReader;
                try
                {
                    xReader = reply.CreateBufferedCopy(int.MaxValue).CreateMessage().GetReaderAtBodyContents();
                    xReader.MoveToContent();
                }
                catch (Exception ex)
                {
                    throw new ClientLibException(prop.StatusCode, prop.StatusDescription, ex);
                }

                throw new ClientLibException(prop.StatusCode, prop.StatusDescription, xReader);
            }
        }

        /// <summary>
        /// Set the logging activity id from the request message
        /// </summary>
        /// <param name="request">The http request to be sent to the server</param>
        /// <param name="channel">The WCF channel for the outgoing message</param>
        /// <returns>Parameter passsed to the AfterReceiveReply() method</returns>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            this.clientLibCreds.AddCustomHeaders(request);

            // Any objects that you return from this method will be provided to you on the
            // matching AfterReceiveReply() call
            return null;
        }
    }
}
