namespace ClientLibHelpers
{
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;

    /// <summary>
    /// Adds the HttpMessageInspector of the client credentials to a client endpoint.
    /// </summary>
    public class HttpEndpointBehavior : IEndpointBehavior
    {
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
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
