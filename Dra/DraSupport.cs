namespace Dra.Resources
{
    /// <summary>
    /// Messages of the DRA agent.
    /// </summary>
    public static class DraResources
    {
        public const string NoTaskForJob = "No task runs the job {0}.";
    }
}

namespace Dra.Diagnostics
{
    using System;
    using System.IO;

    /// <summary>
    /// Writes the fabric adapter's trace records, one a line.
    /// </summary>
    public static class TraceWriter
    {
        public static EventHandler To(TextWriter writer)
        {
            return (sender, record) => writer.WriteLine(record);
        }
    }
}

namespace SrsErrorHandling
{
    using SrsDataContract;

    public static class DraJobErrorText
    {
        /// <summary>
        /// One line for an error of a job: its code, code name and message.
        /// </summary>
        public static string Describe(DraJobError error)
        {
            return string.Format("{0} {1}: {2}", error.ErrorCode, error.ErrorCodeEnum, error.Message);
        }
    }
}

namespace SrsUtils
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using SrsDataContract;
    using SrsDataContract.Dra;

    /// <summary>
    /// Builds the DRA job that the service would hand over, from a job name and the job's input as
    /// JSON; a plug-in job's input is the replication provider's own input.
    /// </summary>
    public static class DraJobInput
    {
        public static DRAJob Create(string jobId, string jobName, string input)
        {
            var parameter = new DraJobParameter();
            switch (jobName)
            {
                case "RefreshFabricLayout":
                    parameter.SetProperty(DraJobKeyName.Input, JsonConvert.DeserializeObject<DraFabricLayoutSignature>(input));
                    break;
                case "RefreshProtectedEntitiesFabricConfiguration":
                    parameter.SetProperty(DraJobKeyName.Input, JsonConvert.DeserializeObject<List<FabricProtectedEntitySignature>>(input));
                    break;
                case "PerformFabricAdapterAction":
                    parameter.SetProperty(DraJobKeyName.Input, JsonConvert.DeserializeObject<Dictionary<string, string>>(input));
                    break;
                default:
                    parameter.SetProperty(DraJobKeyName.ReplicationProviderInput, input);
                    break;
            }

            return new DRAJob { jobId = jobId, jobName = jobName, input = parameter.Serialize() };
        }
    }
}
