/*
 * Stand-in for the BrimeDor configuration server's API model library: only the exception that its
 * calls throw, carrying the HTTP status code of the failed call.
 */
namespace BrimeDor.APIModel
{
    using System;

    public class APIModelException : Exception
    {
        public APIModelException(string message, string httpStatusCode)
            : base(message)
        {
            this.HTTPStatusCode = httpStatusCode;
        }

        public string HTTPStatusCode { get; }
    }
}
