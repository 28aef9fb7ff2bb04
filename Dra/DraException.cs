namespace Dra
{
    using System;
    using System.Collections.Generic;

    public enum DraErrorCode
    {
        CredentialsNotFound = 3001,

        /// <summary>
        /// The BrimeDor configuration server failed an update (BrimeDorProviderErrorCode.ServiceLevelError).
        /// </summary>
        ServiceLevelError_Update = 3002
    }

    /// <summary>
    /// An error that the DRA reports on a job.
    /// </summary>
    public class DraException : Exception
    {
        public DraException(DraErrorCode errorCode, Dictionary<string, string> messageParameters)
            : base(errorCode.ToString())
        {
            this.ErrorCode = errorCode;
            this.MessageParameters = messageParameters ?? new Dictionary<string, string>();
        }

        public DraErrorCode ErrorCode { get; }

        public Dictionary<string, string> MessageParameters { get; }

        public static DraException CredentialsNotFound()
        {
            return new DraException(DraErrorCode.CredentialsNotFound, null);
        }
    }
}
