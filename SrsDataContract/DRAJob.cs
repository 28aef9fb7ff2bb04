using System;
using System.Collections.Generic;
using SrsDataContract.Dra;

namespace SrsDataContract
{
    /// <summary>
    /// Defines the Job for the DRA
    /// </summary>
    public class DRAJob : BaseSrsDataContract
    {
        /// <summary>
        /// Empty Constructor
        /// </summary>
        public DRAJob()
        {
        }

        /// <summary>
        /// Initializes a new instance of the DRAJob class.
        /// </summary>
        /// <param name="jobId">Job Id</param>
        /// <param name="jobStatus">Job Status</param>
        /// <param name="input">Input for the job</param>
        /// <param name="output">Output for the job</param>
        /// <param name="errors">Errors for the job</param>
        /// <param name="isCancelled">Represents whether the job is cancelled or not</param>
        /// <param name="activityId">Activity Id</param>
        public DRAJob(string jobId, string jobStatus, string input, string output, string errors, bool isCancelled, string activityId, string clientRequestId, string serviceActivityId)
        {
            this.jobId = jobId;
            this.jobStatus = jobStatus;
            this.input = input;
            this.output = output;
            this.errors = errors;
            this.isCancelled = isCancelled;
            this.activityId = activityId;
            ClientRequestId = clientRequestId;
            ServiceActivityId = serviceActivityId;
        }

        /// <summary>
        /// Gets or sets JobId
        /// </summary>
        public string jobId { get; set; }

        /// <summary>
        /// Gets or sets JobName
        /// </summary>
        public string jobName { get; set; }

        /// <summary>
        /// Gets or sets JobStatus
        /// </summary>
        public string jobStatus { get; set; }

        /// <summary>
        /// Gets or sets Input
        /// </summary>
        public string input { get; set; }

        /// <summary>
        /// Gets or sets Output
        /// </summary>
        public string output { get; set; }

        /// <summary>
        /// Gets or sets Errors
        /// </summary>
        public string errors { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Job is cancelled or not
        /// </summary>
        public bool isCancelled { get; set; }

        /// <summary>
        /// Gets or sets ActivityId - This is used for the job monitoring
        /// </summary>
        public string activityId { get; set; }

        /// <summary>
        /// Gets or sets ReplicationProviderData
        /// </summary>
        public string ReplicationProviderData { get; set; }

        /// <summary>
        /// Gets or sets ChannelIntegrityKeyToken
        /// </summary>
        public string ChannelIntegrityKeyToken { get; set; }

        public string DiagnosticLogs { get; set; }

        /// <summary>
        /// Gets or sets Active Job
        /// </summary>
        public ActiveJob ActiveJob { get; set; }
        public string ClientRequestId { get; set; }

        public string ServiceActivityId { get; set; }
    }

    /// <summary>
    /// Defines the Key Names in Job Input, Ouput and Error Dictionaries.
    /// </summary>
    public class DraJobKeyName
    {
        /// <summary>
        /// Job Input Key Name for the input
        /// </summary>
        public const string Input = "Input";

        /// <summary>
        /// Job Output Key Name for the output
        /// </summary>
        public const string Output = "Output";

        /// <summary>
        /// Job Output Key Name for the errors
        /// </summary>
        public const string Errors = "Errors";

        /// <summary>
        /// Job Input Key Name for the ReplicationProvider input
        /// </summary>
        public const string ReplicationProviderInput = "ReplicationProviderInput";

        /// <summary>
        /// Job Output Key Name for the replication provider output
        /// </summary>
        public const string ReplicationProviderOutput = "ReplicationProviderOutput";

        /// <summary>
        /// Job Output Key Name for the replication provider error(s)
        /// </summary>
        public const string ReplicationProviderErrors = "ReplicationProviderErrors";

        /// <summary>
        /// Job Input Key Name for the ReplicationProvider Id
        /// </summary>
        public const string ReplicationProviderId = "ReplicationProviderId";

        /// <summary>
        /// Job Input Key Name for the type
        /// </summary>
        public const string Type = "Type";

        /// <summary>
        /// Job Input Key Name for the action
        /// </summary>
        public const string Action = "Action";

        /// <summary>
        /// Job Input Key Name for the Cloud
        /// </summary>
        public const string Cloud = "Cloud";

        /// <summary>
        /// Job Input key Name for the ProtectionUnit
        /// </summary>
        public const string ProtectionUnit = "ProtectionUnit";

        /// <summary>
        /// Job Input key Name for the VirtualMachines
        /// </summary>
        public const string VirtualMachines = "VirtualMachines";

        /// <summary>
        /// Job Input key Name for the ReplicationGroup
        /// </summary>
        public const string ReplicationGroup = "ReplicationGroup";
    }

    /// <summary>
    /// Defines the DRA Job Errors
    /// </summary>
    public class DraJobErrors : BaseSrsDataContract
    {
        /// <summary>
        /// List of Job Errors
        /// </summary>
        public List<DraJobError> ErrorList { get; set; }

        /// <summary>
        /// Empty Constructor
        /// </summary>
        public DraJobErrors()
        {
        }
    }
}
