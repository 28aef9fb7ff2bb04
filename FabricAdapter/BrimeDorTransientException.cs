namespace FabricAdapter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using BrimeDor.APIModel;

    /// <summary>
    /// Helper methods to indicate if any exception is transient or not.
    /// https://docs.microsoft.com/en-us/azure/architecture/best-practices/transient-faults references to transient exception and their retries.
    /// </summary>
    public static class BrimeDorTransientException
    {
        private static readonly int[] HttpStatusCodes = new int[] { 504, 503, 408, 409, 500, 404, 405 };

        private static readonly WebExceptionStatus[] WebExceptionStatuses = new WebExceptionStatus[]
        {
            WebExceptionStatus.ConnectionClosed,
            WebExceptionStatus.Timeout,
            WebExceptionStatus.RequestCanceled,
            WebExceptionStatus.KeepAliveFailure,
            WebExceptionStatus.PipelineFailure,
            WebExceptionStatus.ReceiveFailure,
            WebExceptionStatus.ConnectFailure,
            WebExceptionStatus.SendFailure
        };

        private static readonly SocketError[] SocketErrorCodes = new SocketError[]
        {
            System.Net.Sockets.SocketError.ConnectionRefused,
            System.Net.Sockets.SocketError.TimedOut
        };

        /// <summary>
        /// Indicates if exception is a transient exception.
        /// </summary>
        /// <param name="ex">Inner most exception.</param>
        /// <returns>Returns whether it is transient or not.</returns>
        public static bool IsTransientException(Exception ex)
        {
            if (ex == null)
            {
                return false;
            }

            if (FindFirstExceptionOfType<TimeoutException>(ex) != null)
            {
                return true;
            }

            var webException = FindFirstExceptionOfType<WebException>(ex);
            if (webException != null)
            {
                if (WebExceptionStatuses.Contains(webException.Status))
                {
                    return true;
                }

                if (webException.Status == WebExceptionStatus.ProtocolError)
                {
                    var httpWebResponse = webException.Response as HttpWebResponse;
                    if (httpWebResponse != null)
                    {
                        if (HttpStatusCodes.Contains((int)httpWebResponse.StatusCode))
                        {
                            return true;
                        }
                    }
                }
            }

            var socketEx = FindFirstExceptionOfType<SocketException>(ex);
            if (socketEx != null &&
                SocketErrorCodes.Contains(socketEx.SocketErrorCode))
            {
                return true;
            }

            if (FindFirstExceptionOfType<System.IO.IOException>(ex) != null)
            {
                return true;
            }

            // https://msdn.microsoft.com/en-us/library/system.net.httpstatuscode(v=vs.110).aspx
            var apiModelException = FindFirstExceptionOfType<APIModelException>(ex);
            int httpStatusCode = 0;
            if (apiModelException != null &&
              !string.IsNullOrEmpty(apiModelException.HTTPStatusCode) &&
              int.TryParse(apiModelException.HTTPStatusCode, out httpStatusCode) &&
              HttpStatusCodes.Contains(httpStatusCode))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Indicates if exception is a socket exception.
        /// </summary>
        /// <param name="ex">Inner most exception.</param>
        /// <returns>Returns whether it is socket exception or not.</returns>
        public static bool IsSocketException(Exception ex)
        {
            if (ex == null)
            {
                return false;
            }

            var socketEx = FindFirstExceptionOfType<SocketException>(ex);
            if (socketEx != null &&
                SocketErrorCodes.Contains(socketEx.SocketErrorCode))
            {
                return true;
            }

            return false;
        }

        private static T FindFirstExceptionOfType<T>(Exception e) where T : Exception
        {
            if (e == null)
            {
                return null;
            }

            // Q: Why iterative using stack instead of GetBaseException? ...
            // "GetBaseException returns this exception's inner exception root cause"
            // but the Timeout exception, for instance, is a top-level exception that 
            // derives directly from System.Exception. I wanted this to be more robust.
            Stack<Exception> exceptions = new Stack<Exception>();

            exceptions.Push(e);

            while (exceptions.Count != 0)
            {
                var exception = exceptions.Pop();
                var exceptionOfType = exception as T;
                if (exceptionOfType != null)
                {
                    return exceptionOfType;
                }

                if (exception.InnerException != null)
                {
                    exceptions.Push(exception.InnerException);
                }
            }

            return null;
        }
    }
}
