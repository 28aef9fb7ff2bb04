namespace ClientLibHelpers
{
    using System;
    using System.Collections.Generic;
    using System.Security.Policy;
    using System.ServiceModel;

    using System.ServiceModel.Channels;


    /// <summary>
    /// Provides detailed information relating to the operation context for the request.
    /// </summary>
    public sealed class ClientOperationContext
    {
        /// <summary>
        /// Gets of sets the client request id associated with this operation.
        /// </summary>
        public string ClientRequestId { get; set; }

        /// <summary>
        /// Gets of sets the chaining activity id associated with this operation.
        /// </summary>
        public string ActivityId { get; set; }

        /// <summary>
        /// Gets or sets a caller specified dictionary of headers to be added to this operation.
        /// </summary>
        public IDictionary<string, string> UserHeaders { get; set; }     
    }

    /// <summary>
    /// Provides the common suri client invoker.
    /// </summary>
    public static class ClientOperationInvoker
    {
        /// <summary>
        /// The suri client invoker.
        /// </summary>
        /// <typeparam name="T">The TResult type returned from the client.</typeparam>
        /// <param name="channel">The IContextChannel.</param>
        /// <param name="operationContext">The operation context.</param>
        /// <param name="func">The func.</param>
        /// <returns>The result of type T returned from the service call.</returns>
        public static T InvokeMethod<T>(IContextChannel channel, ClientOperationContext operationContext, Func<T> func)
        {
            if (operationContext == null)
            {
                throw new ClientLibException("operationContext must be specified.");
            }

            if (string.IsNullOrEmpty(operationContext.ClientRequestId))
            {
                throw new ClientLibException("ClientRequestId must be specified.");
            }

            if (string.IsNullOrEmpty(operationContext.ActivityId))
            {
                throw new ClientLibException("ActivityId must be specified.");
            }

            using (new OperationContextScope(channel))
            {
                HttpRequestMessageProperty request;

                object requestObject;
                if (OperationContext.Current.OutgoingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out requestObject))
                {
                    request = requestObject as HttpRequestMessageProperty;
                }
                else
                {
                    request = new HttpRequestMessageProperty();
                }

                request.Headers.Add("x-ms-correlation-request-id", operationContext.ActivityId);
                request.Headers.Add("x-ms-client-request-id", operationContext.ClientRequestId);

                if (operationContext.UserHeaders != null)
                {
                    foreach (var kvp in operationContext.UserHeaders)
                    {
                        request.Headers.Add(kvp.Key, kvp.Value);
                    }
                }

                if (requestObject == null)
                {
                    OperationContext.Current.OutgoingMessageProperties.Add(HttpRequestMessageProperty.Name, request);
                }
                return func.Invoke();
            }
        }
    }
}
