using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Defines the Job Error reported by DRA
    /// </summary>
    [DataContract]
    public class DraJobError : BaseSrsDataContract
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        protected DraJobError()
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the DraJobError class with error details.
        /// </summary>
        /// <param name="errorCode">Constant Error Identifier</param>
        /// <param name="errorCodeEnum">Human readable constant for the errror</param>
        /// <param name="message">Human readable error message (English)</param>
        /// <param name="exception">Details of the exception thrown, if any</param>
        /// <param name="msgParams">Parameters to form the message</param>
        /// <param name="isRecoverable">True if the error is recoverable, false otherwise</param>
        public DraJobError(int errorCode, string errorCodeEnum, string message, string exception, Dictionary<string, string> msgParams, bool isRecoverable)
            : this(errorCode, errorCodeEnum, message, exception, msgParams, isRecoverable, null, null, null, "Error")
        {
        }

        /// <summary>
        /// Initializes a new instance of the DraJobError class with error details including PossibleCauses and RecommendedAction.
        /// </summary>
        /// <param name="errorCode">Constant Error Identifier</param>
        /// <param name="errorCodeEnum">Human readable constant for the errror</param>
        /// <param name="message">Human readable error message (English)</param>
        /// <param name="exception">Details of the exception thrown, if any</param>
        /// <param name="msgParams">Parameters to form the message</param>
        /// <param name="isRecoverable">True if the error is recoverable, false otherwise</param>
        /// <param name="possibleCauses">Possible causes for error</param>
        /// <param name="recommendedAction">Recommended action for user to take</param>
        /// <param name="vmId">VM Id with which error is associated</param>
        /// <param name="hvHostId">Hyper-V host Id in context to which error is reported</param>
        /// <param name="hvClusterId">Cluster Id in context to which error is reported</param>
        /// <param name="errorType">Error type: Error/Warning</param>
        public DraJobError(int errorCode,
                            string errorCodeEnum,
                            string message,
                            string exception,
                            Dictionary<string, string> msgParams,
                            bool isRecoverable,
                            string possibleCauses,
                            string recommendedAction,
                            string vmId,
                            string hvHostId,
                            string hvClusterId,
            string errorType = "Error")
            : this(errorCode, errorCodeEnum, message, exception, msgParams, isRecoverable, vmId, hvHostId, hvClusterId, errorType)
        {
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
        }

        /// <summary>
        /// Initializes a new instance of the DraJobError class with error details including PossibleCauses and RecommendedAction and error tags.
        /// </summary>
        /// <param name="errorCode">Constant Error Identifier</param>
        /// <param name="errorCodeEnum">Human readable constant for the errror</param>
        /// <param name="message">Human readable error message (English)</param>
        /// <param name="exception">Details of the exception thrown, if any</param>
        /// <param name="msgParams">Parameters to form the message</param>
        /// <param name="errorTags">Error tags (Could be necessary info for the Provider to put it in the provider specific error blob)</param>
        /// <param name="isRecoverable">True if the error is recoverable, false otherwise</param>
        /// <param name="possibleCauses">Possible causes for error</param>
        /// <param name="recommendedAction">Recommended action for user to take</param>
        /// <param name="vmId">VM Id with which error is associated</param>
        /// <param name="hvHostId">Hyper-V host Id in context to which error is reported</param>
        /// <param name="hvClusterId">Cluster Id in context to which error is reported</param>
        /// <param name="errorType">Error type: Error/Warning</param>
        /// <param name="errorBlob">Provider specific error blob</param>
        public DraJobError(int errorCode,
                            string errorCodeEnum,
                            string message,
                            string exception,
                            Dictionary<string, string> msgParams,
                            Dictionary<string, string> errorTags,
                            bool isRecoverable,
                            string possibleCauses,
                            string recommendedAction,
                            string vmId,
                            string hvHostId,
                            string hvClusterId,
                            string errorType = "Error",
                            string errorBlob = null)
            : this(errorCode, errorCodeEnum, message, exception, msgParams, isRecoverable, possibleCauses, recommendedAction, vmId, hvHostId, hvClusterId, errorType)
        {
            this.ErrorTags = errorTags ?? new Dictionary<string, string>();
            this.ErrorBlob = errorBlob;
        }

        /// <summary>
        /// Initializes a new instance of the DraJobError class with error details.
        /// </summary>
        /// <param name="errorCode">Constant Error Identifier</param>
        /// <param name="errorCodeEnum">Human readable constant for the error</param>
        /// <param name="message">Human readable error message (English)</param>
        /// <param name="exception">Details of the exception thrown, if any</param>
        /// <param name="msgParams">Parameters to form the message</param>
        /// <param name="isRecoverable">True if the error is recoverable, false otherwise</param>
        /// <param name="vmId">VM Id with which error is associated</param>
        /// <param name="hvHostId">Hyper-V host Id in context to which error is reported</param>
        /// <param name="hvClusterId">Cluster Id in context to which error is reported</param>
        /// <param name="errorType">Error type: Error/Warning</param>
        public DraJobError(int errorCode,
                            string errorCodeEnum,
                            string message,
                            string exception,
                            Dictionary<string, string> msgParams,
                            bool isRecoverable,
                            string vmId,
                            string hvHostId,
                            string hvClusterId,
                            string errorType = "Error")
        {
            this.Initialize();
            this.ErrorCode = errorCode;
            this.ErrorCodeEnum = errorCodeEnum;
            this.Message = message;
            this.Exception = exception;
            this.MessageParameters = msgParams;
            this.VmId = vmId;
            this.HVHostId = hvHostId;
            this.HVClusterId = hvClusterId;
            this.IsRecoverableError = isRecoverable;
            this.ErrorType = errorType;
        }

        /// <summary>
        /// Gets or sets ErrorCode
        /// </summary>
        [DataMember]
        public int ErrorCode { get; set; }

        private string errorCodeEnum { get; set; }

        /// <summary>
        /// Gets or sets ErrorCodeEnum
        /// </summary>
        [DataMember(Order = 2)]
        public string ErrorCodeEnum
        {
            get
            {
                if (this.Version > ServiceConstants.M3Version)
                {
                    return this.errorCodeEnum;
                }

                return string.Empty;
            }

            set
            {
                this.errorCodeEnum = value;
            }
        }

        /// <summary>
        /// Gets or sets VmId
        /// </summary>
        [DataMember]
        public string VmId { get; set; }

        /// <summary>
        /// Gets or sets HVHostId
        /// </summary>
        [DataMember]
        public string HVHostId { get; set; }

        /// <summary>
        /// Gets or sets HVClusterId
        /// </summary>
        [DataMember]
        public string HVClusterId { get; set; }

        /// <summary>
        /// Gets or sets Message
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets Exception
        /// </summary>
        [DataMember]
        public string Exception { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsRecoverableError
        /// </summary>
        [DataMember]
        public bool IsRecoverableError { get; set; }

        /// <summary>
        /// Gets or sets MessageParameters for the Message
        /// </summary>
        [DataMember]
        public Dictionary<string, string> MessageParameters { get; set; }

        /// <summary>
        /// Gets or types of the error raised. Could be Error/Warning
        /// </summary>
        [DataMember(Order = 3)]
        public string ErrorType { get; set; }

        /// <summary>
        /// Gets or sets possible causes
        /// </summary>
        [DataMember(Order = 4)]
        public string PossibleCauses { get; set; }

        /// <summary>
        /// Gets or sets recommended action
        /// </summary>
        [DataMember(Order = 4)]
        public string RecommendedAction { get; set; }

        /// <summary>
        /// Gets or sets error tags
        /// </summary>
        [DataMember(Order = 5)]
        public Dictionary<string, string> ErrorTags { get; set; }

        /// <summary>
        /// Gets or sets errorBlob
        /// </summary>
        [DataMember(Order = 6)]
        public string ErrorBlob { get; set; }

        /// <summary>
        /// Constructs using fields from error object
        /// </summary>
        /// <returns>Job error in string</returns>
        public override string ToString()
        {
            StringBuilder errorInfo = new StringBuilder();
            errorInfo.AppendLine("ErrorCode            : " + this.ErrorCode.ToString());
            errorInfo.AppendLine("ErrorCodeEnum        : " + this.ErrorCodeEnum);
            errorInfo.AppendLine("VmId                 : " + this.VmId);
            errorInfo.AppendLine("HVHostId             : " + this.HVHostId);
            errorInfo.AppendLine("HVClusterId          : " + this.HVClusterId);
            errorInfo.AppendLine("Message              : " + this.Message);
            errorInfo.AppendLine("Exception            : " + this.Exception);
            errorInfo.AppendLine("IsRecoverableError   : " + this.IsRecoverableError.ToString());
            errorInfo.AppendLine("ErrorType            : " + this.ErrorType);
            errorInfo.AppendLine("ErrorBlob            : " + this.ErrorBlob);
            errorInfo.AppendLine("ErrorTags            : " + DataContractUtils.Serialize(this.ErrorTags));
            errorInfo.AppendLine("MessageParameters    : " + DataContractUtils.Serialize(this.MessageParameters));

            return errorInfo.ToString();
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            this.MessageParameters = new Dictionary<string, string>();
            this.ErrorTags = new Dictionary<string, string>();
        }
    }
}
