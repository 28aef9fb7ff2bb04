namespace Dra
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using SrsDataContract;
    using SrsFabricManagers;
    using SrsUtils.Error;

    /// <summary>
    /// A task that the DRA runs on its fabric adapter.
    /// </summary>
    public abstract class DraTaskBase : IDraTask
    {
        private readonly bool skipUploadToJobLog;

        protected DraTaskBase(Dra dra, bool skipUploadToJobLog = false)
        {
            this.Dra = dra;
            this.skipUploadToJobLog = skipUploadToJobLog;
        }

        public Dra Dra { get; }

        public object TaskFabricContext { get; private set; }

        public string LoggingContext { get; set; }

        public int ChildContainersCount { get; set; }

        public IDraTaskResult Execute(object taskContext, List<IDraTaskContainer> childContainers)
        {
            this.TaskFabricContext = taskContext;
            this.Run();
            return new DraTaskResult { Status = DraTaskStatus.Success };
        }

        protected abstract void Run();

        protected TraceHelper Tracer([CallerMemberName] string sourceName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            return new TraceHelper(this.Dra, TraceHelper.GetCallerInfo(sourceName, sourceFilePath, sourceLineNumber), this.skipUploadToJobLog);
        }
    }

    /// <summary>
    /// A task of a DRA job: reads the job's input, performs the action and writes the output and
    /// the warnings back onto the job.
    /// </summary>
    public abstract class DraJobTaskBase : DraTaskBase
    {
        protected DraJobTaskBase(Dra dra, DRAJob draJob, bool skipUploadToJobLog)
            : base(dra, skipUploadToJobLog)
        {
            this.DraJob = draJob;
        }

        public DRAJob DraJob { get; }

        protected override void Run()
        {
            this.Tracer().TraceInformation("Job {0} ({1}) started.", this.DraJob.jobName, this.DraJob.jobId);
            object draOutput;
            List<DraJobError> draWarnings;
            this.PerformDraAction(this.DraJob.GetParameters<object>(), out draOutput, out draWarnings);
            this.DraJob.SetParameters(draOutput);
            this.DraJob.SetErrors(new DraJobErrors { ErrorList = draWarnings ?? new List<DraJobError>() });
        }

        protected virtual void PerformDraAction(object draInput, out object draOutput, out List<DraJobError> draWarnings)
        {
            draOutput = null;
            draWarnings = new List<DraJobError>();
        }
    }

    /// <summary>
    /// A job task that calls one method of the replication provider (the plug-in) and hands its
    /// output and errors on to the job.
    /// </summary>
    public abstract class DraInvokePluginMethodTaskBase : DraJobTaskBase
    {
        private readonly string methodName;

        protected DraInvokePluginMethodTaskBase(Dra dra, DRAJob draJob, string methodName)
            : base(dra, draJob, false)
        {
            this.methodName = methodName;
        }

        protected Interfaces.IDraReplicationProvider Plugin => this.Dra.Plugin;

        internal abstract SrsReplicationProviders.PluginActionResult InvokeMethod(string id, object draInput, string providerInput, out string outputBlob, out string errorBlob);

        protected override void PerformDraAction(object draInput, out object draOutput, out List<DraJobError> draWarnings)
        {
            base.PerformDraAction(draInput, out draOutput, out draWarnings);
            string outputBlob, errorBlob;
            var result = this.InvokeMethod(this.DraJob.jobId, draInput, this.DraJob.GetReplicationProviderParameters(), out outputBlob, out errorBlob);
            this.DraJob.SetReplicationProviderParameters(outputBlob);
            if (errorBlob != null)
            {
                this.DraJob.SetReplicationProviderErrors(errorBlob);
            }

            if (result != SrsReplicationProviders.PluginActionResult.Succeeded)
            {
                throw new ReplicationProviderException(this.methodName, errorBlob);
            }
        }
    }
}

namespace Dra.Interfaces
{
    using SrsReplicationProviders;

    /// <summary>
    /// The replication provider (plug-in) that the DRA calls; each method takes the provider's own
    /// input and gives its output and errors as blobs.
    /// </summary>
    public interface IDraReplicationProvider
    {
        PluginActionResult PreValidateFailover(string id, string providerInput, out string outputBlob, out string errorBlob);

        PluginActionResult GetReplicationState(object draInput, string providerInput, out string outputBlob, out string errorBlob);

        PluginActionResult PreValidateUnplannedFailover(string id, string providerInput, out string outputBlob, out string errorBlob);

        PluginActionResult PrepareMultipleVmsForFailback(string providerInput, out string outputBlob, out string errorBlob);
    }
}

namespace SrsReplicationProviders
{
    public enum PluginActionResult
    {
        Succeeded,
        Failed
    }
}

namespace SrsUtils.Error
{
    using System;

    /// <summary>
    /// The replication provider failed a method; the message holds its error blob.
    /// </summary>
    public class ReplicationProviderException : Exception
    {
        public ReplicationProviderException(string methodName, string errorBlob)
            : base(string.Format("The replication provider failed {0}: {1}", methodName, errorBlob))
        {
        }
    }
}
