namespace SrsRestApiClientLib
{
    using System;
    using System.Net;
    using System.Threading;
    using ClientLibHelpers;
    using SrsDataContract;

    /// <summary>
    /// Shared plumbing of the SRS client calls.
    /// </summary>
    public static class ClientHelper
    {
        /// <summary>
        /// Time between two polls of a job.
        /// </summary>
        public static TimeSpan JobPollInterval = TimeSpan.FromMilliseconds(500);

        public static ISrsRestApi GetClient(SrsCreds srsCreds)
        {
            return (srsCreds ?? SrsCreds.FromSettings()).CreateClient();
        }

        /// <summary>
        /// Polls the job until it ends; a job that does not complete, or outlasts the timeout, throws.
        /// </summary>
        public static void WaitForJobCompletion(ref SrsJobDetails jobDetails, SrsCreds srsCreds, TimeSpan? timeout = null)
        {
            DateTime deadline = timeout.HasValue ? DateTime.UtcNow + timeout.Value : DateTime.MaxValue;
            WorkflowStatus status;
            while (!Enum.TryParse(jobDetails.Status, out status) || !IsTerminal(status))
            {
                if (DateTime.UtcNow > deadline)
                {
                    throw new ClientLibException(string.Format("Job {0} did not end within {1}.", jobDetails.Id, timeout));
                }

                Thread.Sleep(JobPollInterval);
                jobDetails = GetClient(srsCreds).GetSrsJobDetails(jobDetails.Id);
            }

            if (status != WorkflowStatus.Completed && status != WorkflowStatus.CompletedWithInformation)
            {
                throw new ClientLibException(
                    string.Format("Job {0} ended as {1}: {2}", jobDetails.Id, jobDetails.Status, jobDetails.Result));
            }
        }

        /// <summary>
        /// Turns a failed call into the exception the client throws, with the service error when there is one.
        /// </summary>
        public static Exception GetSrsException(Exception ex, SrsCreds srsCreds)
        {
            SrsError error;
            HttpStatusCode httpStatusCode;
            if (ClientLibException.GetServiceError(ex, out error, out httpStatusCode))
            {
                return new ClientLibException(
                    error.Message, error.ErrorCode, error.PossibleCauses, error.RecommendedAction, error.LoggingId, httpStatusCode, ex);
            }

            return ex as ClientLibException ?? new ClientLibException(ex.Message, ex);
        }

        private static bool IsTerminal(WorkflowStatus status)
        {
            return status == WorkflowStatus.Completed || status == WorkflowStatus.CompletedWithInformation
                || status == WorkflowStatus.PartiallySucceeded || status == WorkflowStatus.Failed
                || status == WorkflowStatus.Cancelled;
        }
    }
}
