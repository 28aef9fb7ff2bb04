namespace ClientLibHelpers
{
    using System;
    using System.IO;
    using System.Net;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Represents the exception that occurs while interacting with a TSM service
    /// </summary>
    [Serializable]
    public class ClientLibException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the ClientLibException class
        /// </summary>
        /// <param name="errorMessage">The error message that explains the reason for the exception.</param>
        /// <param name="errorCode">The error code that represents a classification of errors</param>
        /// <param name="possibleCauses">A message describing the possible causes of this exception.</param>
        /// <param name="recommendedAction">A message describing a recommended action for the exception.</param>
        /// <param name="activityId">The unique activity id of the REST request.</param>
        /// <param name="httpResponseStatusCode">The HTTP Response code that represents the type of error</param>
        /// <param name="isRetryableError">boolean to tell if the exception is retryable</param>
        ///<param name="innerException">Exception that caused this exception. Null if there was no inner exception.</param>
        public ClientLibException(
            string errorMessage,
            string errorCode,
            string possibleCauses,
            string recommendedAction,
            string activityId,
            HttpStatusCode httpResponseStatusCode,
            bool isRetryableError,
            Exception innerException = null)
            : base(errorMessage, innerException)
        {
            this.ErrorCode = errorCode;
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
            this.ActivityId = activityId;
            this.HttpResponseStatusCode = httpResponseStatusCode.ToString();
            this.IsRetryableError = isRetryableError;
        }

        /// <summary>
        /// Initializes a new instance of the ClientLibException class
        /// </summary>
        /// <param name="errorMessage">The error message that explains the reason for the exception.</param>
        /// <param name="errorCode">The error code that represents a classification of errors.</param>
        /// <param name="possibleCauses">A message describing the possible causes of this exception.</param>
        /// <param name="recommendedAction">A message describing a recommended action for the exception.</param>
        /// <param name="activityId">The unique activity id of the REST request.</param>
        /// <param name="httpResponseStatusCode">The HTTP Response code that represents the type of error.</param>
        ///<param name="innerException">Exception that caused this exception. Null if there was no inner exception.</param>
        public ClientLibException(
           string errorMessage,
           string errorCode,
           string possibleCauses,
           string recommendedAction,
           string activityId,
           HttpStatusCode httpResponseStatusCode,
           Exception innerException = null)
           : base(errorMessage, innerException)
        {
            this.ErrorCode = errorCode;
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
            this.ActivityId = activityId;
            this.HttpResponseStatusCode = httpResponseStatusCode.ToString();
            this.CheckRetryableException();
        }

        /// <summary>
        /// Initializes a new instance of the ClientLibException class
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="httpResponseStatusCode">The HTTP Response code that represents the type of error.</param>
        ///<param name="innerException">Exception that caused this exception. Null if there was no inner exception.</param>
        public ClientLibException(HttpStatusCode httpResponseStatusCode, string message, Exception innerException = null)
            : base(string.Format("HttpResponseStatusCode: {0} {1}", httpResponseStatusCode, message), innerException)
        {
            this.HttpResponseStatusCode = httpResponseStatusCode.ToString();
            this.CheckRetryableException();
        }

        /// <summary>
        /// Initializes a new instance of the ClientLibException
        /// </summary>
        /// <param name="httpResponseStatusCode">The HTTP Status code for the response</param>
        /// <param name="message">The error message</param>
        /// <param name="response">The response message</param>
        public ClientLibException(HttpStatusCode httpResponseStatusCode, string message, XmlDictionaryReader response)
            : base(string.Format("HttpResponseStatusCode: {0} {1}", httpResponseStatusCode, message))
        {
            this.HttpResponseStatusCode = httpResponseStatusCode.ToString();
            this.Response = response;
            this.CheckRetryableException();
        }

        /// <summary>
        /// Initializes a new instance of the ClientLibException class
        /// </summary>
        /// <param name="message">message</param>        
        /// <param name="innerEx">exception</param>
        public ClientLibException(string message, Exception innerEx) : base(message, innerEx)
        {
            this.CheckRetryableException();
        }

        /// <summary>
        /// Initializes a new instance of the ClientLibException class
        /// </summary>
        /// <param name="message">message</param>        
        public ClientLibException(string message) : base(message)
        {
        }

        /// <summary>
        /// Gets the error code encapsulated in this exception object.
        /// </summary>
        public string ErrorCode
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the possible causes encapsulated in this exception object.
        /// </summary>
        [DataMember]
        public string PossibleCauses
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the recommended action encapsulated in this exception object.
        /// </summary>
        [DataMember]
        public string RecommendedAction
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the unique activity id of the REST request.
        /// </summary>
        public string ActivityId
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the HTTP status code encapsulated in this exception object.
        /// </summary>
        public string HttpResponseStatusCode
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the response associated with the exception.
        /// </summary>
        public XmlDictionaryReader Response
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a value indicating whether the exception encapsulates a retryable error.
        /// </summary>
        /// <value>
        /// A boolean which indicates if the exception is a retryable error.
        /// </value>
        public bool IsRetryableError
        {
            get;
            internal set;
        }

        /// <summary>
        /// Attempts to extract and deserialize XML from a WebException, InvalidDataContractException, or ClientLibException
        /// </summary>
        /// <typeparam name="T">Type of object to deserialize XML</typeparam>
        /// <param name="e">WebException or ClientLibException</param>
        /// <param name="serviceError">Target object for deserialized XML</param>
        /// <param name="httpStatusCode">HttpStatusCode</param>
        /// <returns>True if xml is deserialized or false otherwise</returns>
        public static bool GetServiceError<T>(Exception e, out T serviceError, out HttpStatusCode httpStatusCode)
        {
            serviceError = default(T);
            httpStatusCode = HttpStatusCode.Unused;
            try
            {
                WebException webException = GetWebException(e);

                if (webException != null)
                {
                    if (webException.Response != null)
                    {
                        Stream responseStream = webException.Response.GetResponseStream();

                        if (responseStream != null)
                        {
                            using (var responseReader = new StreamReader(responseStream))
                            {
                                if (TryDeserialize<T>(responseReader.ReadToEnd(), out serviceError))
                                {
                                    HttpWebResponse httpWebResponse = webException.Response as HttpWebResponse;
                                    httpStatusCode = httpWebResponse != null
                                                         ? httpWebResponse.StatusCode
                                                         : HttpStatusCode.InternalServerError;
                                    return true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    ClientLibException clientLibException = e as ClientLibException;

                    if (clientLibException != null && clientLibException.Response != null)
                    {
                        if (TryDeserialize<T>(clientLibException.Response.ReadOuterXml(), out serviceError))
                        {
                            HttpStatusCode code;
                            if (Enum.TryParse(clientLibException.HttpResponseStatusCode, out code))
                            {
                                httpStatusCode = code;
                            }
                            else
                            {
                                httpStatusCode = HttpStatusCode.InternalServerError;
                            }

                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Override ToString() in order to print exception stack trace.
        /// </summary>
        /// <returns>string of exception info</returns>
        public override string ToString()
        {
            var builder = new StringBuilder();

            builder.AppendLine(String.Format("Message: {0}", this.Message));
            builder.AppendLine(String.Format("ActivityId: {0}", this.ActivityId));
            builder.AppendLine(String.Format("ErrorCode: {0}", this.ErrorCode));
            builder.AppendLine(String.Format("Message: {0}", this.Message));
            builder.AppendLine(String.Format("PossibleCauses: {0}", this.PossibleCauses));
            builder.AppendLine(String.Format("RecommendedAction: {0}", this.RecommendedAction));
            builder.AppendLine(String.Format("HTTP Status Code: {0}", this.HttpResponseStatusCode));
            builder.AppendLine(String.Format("IsRetryableError: {0}", this.IsRetryableError));

            if (this.InnerException != null)
            {
                builder.AppendFormat(" ---> {0}", this.InnerException);
                builder.AppendFormat("{0} --- End of inner exception stack trace --- {0}", Environment.NewLine);
            }

            if (this.StackTrace != null)
            {
                builder.AppendFormat("{0}Stack Trace: {0}{1}", Environment.NewLine, this.StackTrace);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Helper to fetch web exception.
        /// </summary>
        /// <param name="e">exception</param>
        /// <returns>web exception or null</returns>
        private static WebException GetWebException(Exception e)
        {
            if (e is WebException)
            {
                return e as WebException;
            }

            if (e is System.ServiceModel.ProtocolException)
            {
                WebException webEx = (e as System.ServiceModel.ProtocolException).InnerException as WebException;

                if (webEx != null)
                {
                    return webEx;
                }
            }

            if (e is System.ServiceModel.CommunicationException)
            {
                WebException webEx = (e as System.ServiceModel.CommunicationException).InnerException as WebException;

                if (webEx != null)
                {
                    return webEx;
                }
            }

            return null;
        }

        /// <summary>
        /// Helper to deserialize the xml.
        /// </summary>
        /// <typeparam name="T">serializer type</typeparam>
        /// <param name="xmlString">xml</param>
        /// <param name="result">output</param>
        /// <returns>bool value for success or not</returns>
        private static bool TryDeserialize<T>(string xmlString, out T result)
        {
            try
            {
                using (Stream stream = new MemoryStream())
                {
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(xmlString);
                    stream.Write(data, 0, data.Length);
                    stream.Position = 0;
                    DataContractSerializer deserializer = new DataContractSerializer(typeof(T));
                    result = (T)deserializer.ReadObject(stream);
                }

                return true;
            }
            catch (SerializationException)
            {
                result = default(T);
                return false;
            }
        }

        /// <summary>
        /// To check Is Retryable error
        /// </summary>
        private void CheckRetryableException()
        {
            // For the TRM endpoint, we catch all exceptions and convert them to HttpResponseException.
            if (!string.IsNullOrEmpty(this.HttpResponseStatusCode))
            {
                HttpStatusCode statusCode;
                Enum.TryParse(this.HttpResponseStatusCode, out statusCode);

                switch (statusCode)
                {
                    case HttpStatusCode.RequestTimeout:     // 408
                    case HttpStatusCode.ServiceUnavailable: // 503
                    case HttpStatusCode.GatewayTimeout:     // 504
                        this.IsRetryableError = true;
                        break;
                    default:
                        break;
                }
            }

            // For all other endpoints, we let WCF send the webexception directly. WCF does not convert all exceptions to
            // protocol exceptions.
            // When there is a protocol-level error, you get an exception of type ProtocolException or a subclass. For example, when the server returns a non-successful HTTP status code (such as, 404), the binding throws WebException, which wraps the ProtocolException.
            // But, for TRM endpoints, we will always see HttpResponseException.
            WebException webex = GetWebException(this.InnerException);

            if (webex != null)
            {
                switch (webex.Status)
                {
                    case WebExceptionStatus.ConnectFailure:
                    case WebExceptionStatus.ReceiveFailure:
                    case WebExceptionStatus.SendFailure:
                    case WebExceptionStatus.PipelineFailure:
                    case WebExceptionStatus.RequestCanceled:
                    case WebExceptionStatus.ConnectionClosed:
                    case WebExceptionStatus.KeepAliveFailure:
                    case WebExceptionStatus.Timeout:

                        this.IsRetryableError = true;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
