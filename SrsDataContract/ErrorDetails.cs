using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// data contract used to send client error information.
    /// </summary>
    [DataContract]
    public class ErrorDetails : BaseSrsDataContract
    {
        #region Properties

        /// <summary>
        /// Gets or sets srs error code
        /// </summary>
        [DataMember]
        public int SrsErrorCode
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the srs error message
        /// </summary>
        [DataMember]
        public string SrsErrorMessage
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the srs error possible cause
        /// </summary>
        [DataMember]
        public string PossibleCauses
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the srs error recommended action
        /// </summary>
        [DataMember]
        public string RecommenedAction
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets IsDraError
        /// </summary>
        [DataMember]
        public bool IsDraError
        {
            get;
            set;
        }

        /// <summary>
        ///  Gets or sets DraErrorCode
        /// </summary>
        [DataMember]
        public int DraErrorCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets DraErrorMessage
        /// </summary>
        [DataMember]
        public string DraErrorMessage
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets ErrorId
        /// </summary>
        [DataMember]
        public string ErrorId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets WorkflowId
        /// </summary>
        [DataMember]
        public string WorkflowId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets VmmId
        /// </summary>
        [DataMember]
        public string VmmId
        {
            get;
            set;
        }

        /// <summary>
        ///  Gets or sets CloudId
        /// </summary>
        [DataMember]
        public string CloudId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets VmId
        /// </summary>
        [DataMember]
        public string VmId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets HVHostId
        /// </summary>
        [DataMember]
        public string HVHostId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets HVClusterId
        /// </summary>
        [DataMember]
        public string HVClusterId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets NetworkId
        /// </summary>
        [DataMember]
        public string NetworkId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets CreationTimeUtc
        /// </summary>
        [DataMember]
        public DateTime CreationTimeUtc
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets ErrorLevel
        /// </summary>
        [DataMember]
        public string ErrorLevel
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets PriAffectedObj
        /// </summary>
        [DataMember]
        public string PriAffectedObj
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets TaskId
        /// </summary>
        [DataMember]
        public string TaskId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the parameters used in the string defined in the resource file.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> DRAErrorMessageParameters
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets DRAErrorPossibleCauses
        /// </summary>
        [DataMember(Order = 2)]
        public string DRAErrorPossibleCauses { get; set; }

        /// <summary>
        /// Gets or sets DRAErrorRecommendedAction
        /// </summary>
        [DataMember(Order = 2)]
        public string DRAErrorRecommendedAction { get; set; }

        #endregion

        #region Overriden Methods

        ///<inheritdoc />
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendLine("ErrorId: " + this.ErrorId);
            builder.AppendLine("WorkflowId: " + this.WorkflowId);
            builder.AppendLine("SrsErrorCode: " + this.SrsErrorCode);
            builder.AppendLine("DraErrorCode: " + this.DraErrorCode);
            builder.AppendLine("SrsErrorMessage: " + this.SrsErrorMessage);
            builder.AppendLine("PossibleCauses: " + this.PossibleCauses);
            builder.AppendLine("RecommenedAction: " + this.RecommenedAction);
            builder.AppendLine("DraErrorMessage: " + this.DraErrorMessage);
            builder.AppendLine("DraErrorPossibleCauses: " + this.DRAErrorPossibleCauses);
            builder.AppendLine("DraErrorRecommendedAction: " + this.DRAErrorRecommendedAction);
            builder.AppendLine("VmmId: " + this.VmmId);
            builder.AppendLine("CloudId: " + this.CloudId);
            builder.AppendLine("VmId: " + this.VmId);
            builder.AppendLine("HVHostId: " + this.HVHostId);
            builder.AppendLine("HVClusterId: " + this.HVClusterId);
            builder.AppendLine("NetworkId: " + this.NetworkId);
            builder.AppendLine("CreationTimeUtc: " + this.CreationTimeUtc);
            builder.AppendLine("ErrorLevel: " + this.ErrorLevel);
            builder.AppendLine("PriAffectedObj: " + this.PriAffectedObj);
            builder.AppendLine("TaskId: " + this.TaskId);
            if (this.DRAErrorMessageParameters != null && this.DRAErrorMessageParameters.Count != 0)
            {
                builder.AppendLine("DRAErrorMessageParameters:");
                foreach (var keyValuePair in this.DRAErrorMessageParameters)
                {
                    builder.AppendLine(keyValuePair.Key + " " + keyValuePair.Value);
                }
            }

            return builder.ToString();
        }

        #endregion

        /// <summary>
        /// Determines the equality of the error.
        /// The equality is determined by the error codes, messages, "Possible Causes", "Recommended Action" and "TaskId"
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            ErrorDetails rhs = (ErrorDetails)obj;
            if (this.SrsErrorCode != rhs.SrsErrorCode) return false;
            if ((this.IsDraError || rhs.IsDraError) && (this.IsDraError != rhs.IsDraError || this.DraErrorCode != rhs.DraErrorCode || this.DraErrorMessage != rhs.DraErrorMessage)) return false;
            if (this.SrsErrorMessage != rhs.SrsErrorMessage || this.PossibleCauses != rhs.PossibleCauses || this.RecommenedAction != rhs.RecommenedAction) return false;
            if (this.TaskId != rhs.TaskId)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("SrsErrorCode: {0}", this.SrsErrorCode);
            builder.AppendFormat("_SrsErrorMessage: {0}", this.SrsErrorMessage);
            builder.AppendFormat("_PossibleCauses: {0}", this.PossibleCauses);
            builder.AppendFormat("_RecommenedAction: {0}", this.RecommenedAction);
            if (this.IsDraError)
            {
                builder.AppendFormat("_DraErrorCode: {0}", this.DraErrorCode);
                builder.AppendFormat("_DraErrorMessage: {0}", this.DraErrorMessage);
            }

            builder.AppendFormat("_TaskId: {0}", this.TaskId);

            return builder.ToString().GetHashCode();
        }
    }
}
