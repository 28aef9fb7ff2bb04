/*
 * Configures a WCF client endpoint so that every call passes through an HttpMessageInspector built
 * from the held credentials, and so that each web-invoke operation whose body style wraps the
 * request gets a replacement formatter. That formatter writes the parameters the URI template does
 * not name into one wrapper element. The inner web formatter still turns the remaining parameters
 * into the request, and the final message takes the wrapper as its body plus the inner message's
 * headers and properties. Replies go to the inner formatter unchanged.
 */
namespace ClientLibHelpers
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.ServiceModel.Web;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Adds the HttpMessageInspector of the client credentials to a client endpoint, and sends the
    /// body parameters of a wrapped request inside their wrapper element.
    /// </summary>
    public class HttpEndpointBehavior : IEndpointBehavior
    {
        /// <summary>
        /// Handed to the inspector that ApplyClientBehavior adds; this class only stores it.
        /// </summary>
        private ClientLibCreds clientLibCreds;

        public HttpEndpointBehavior(ClientLibCreds clientLibCreds)
        {
            this.clientLibCreds = clientLibCreds;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new HttpMessageInspector(this.clientLibCreds));
            foreach (ClientOperation operation in clientRuntime.Operations)
            {
                // Operations are matched by name; the description supplies the WebInvoke settings
                // and the request's body parts.
                OperationDescription description = endpoint.Contract.Operations.Find(operation.Name);
                WebInvokeAttribute invoke = description.Behaviors.Find<WebInvokeAttribute>();
                // Operations without WebInvokeAttribute, such as WebGet ones, or with Bare or
                // WrappedResponse style keep their formatter.
                if (invoke != null && (invoke.BodyStyle == WebMessageBodyStyle.WrappedRequest || invoke.BodyStyle == WebMessageBodyStyle.Wrapped))
                {
                    // Messages[0] is the request message, whose body parts and wrapper name the
                    // replacement formatter uses.
                    operation.Formatter = new WrappedRequestFormatter(operation.Formatter, description.Messages[0].Body, new UriTemplate(invoke.UriTemplate));
                }
            }
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        /// <summary>
        /// Writes the parameters that the URI template does not hold into the request's wrapper
        /// element; the web formatter still builds the URI. (Mono's web formatter sends at most one
        /// body parameter, and that one bare.)
        /// </summary>
        private class WrappedRequestFormatter : IClientMessageFormatter
        {
            private readonly IClientMessageFormatter formatter;
            private readonly MessageBodyDescription body;
            private readonly MessagePartDescription[] bodyParts;

            public WrappedRequestFormatter(IClientMessageFormatter formatter, MessageBodyDescription body, UriTemplate template)
            {
                this.formatter = formatter;
                this.body = body;
                // Body parts are the parts named by no path or query variable, compared
                // case-insensitively; for template "vms/{id}?v={ver}" with parts id, ver and vm,
                // only vm goes in the body.
                this.bodyParts = body.Parts.Where(p => !template.PathSegmentVariableNames.Concat(template.QueryValueVariableNames)
                    .Contains(p.Name, StringComparer.OrdinalIgnoreCase)).ToArray();
            }

            public Message SerializeRequest(MessageVersion messageVersion, object[] parameters)
            {
                var wrapper = new XElement(XName.Get(this.body.WrapperName, this.body.WrapperNamespace));
                // The copy is handed to the inner formatter with body positions set to null, and
                // the caller's array is left untouched.
                var uriParameters = (object[])parameters.Clone();
                using (XmlWriter writer = wrapper.CreateWriter())
                {
                    foreach (MessagePartDescription part in this.bodyParts)
                    {
                        // Each part becomes a child element named by its Name and Namespace, in
                        // description order, taking its value by its parameter Index.
                        new DataContractSerializer(part.Type, part.Name, part.Namespace).WriteObject(writer, parameters[part.Index]);
                        uriParameters[part.Index] = null;
                    }
                }

                // Only the headers and properties of this message are kept, so the request built
                // from the template and the remaining parameters carries over while its body is
                // dropped.
                Message uriRequest = this.formatter.SerializeRequest(messageVersion, uriParameters);
                Message request = Message.CreateMessage(messageVersion, null, wrapper.CreateReader());
                request.Headers.CopyHeadersFrom(uriRequest);
                request.Properties.CopyProperties(uriRequest.Properties);
                return request;
            }

            public object DeserializeReply(Message message, object[] parameters)
            {
                return this.formatter.DeserializeReply(message, parameters);
            }
        }
    }
}
