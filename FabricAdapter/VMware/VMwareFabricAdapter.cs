/*
 * Connects the replication service to a vSphere estate by building the management components,
 * re-raising the diagnostics trace event from this adapter, and converting thrown exceptions into
 * job errors. The constructor must finish before any component is used, because FabricManagement
 * and CustomManagement are given this adapter. Task execution is left to the base class, so this
 * class only adds error mapping, a per-machine lock and trace routing. The vSphere library's trace
 * and assert callbacks are sent into the same diagnostics, with the library's call site converted
 * into the service's CallInfo.
 */
using FabricAdapter.Extensions;
namespace FabricAdapter.VMware
{
    using FabricAdapter.Common.Helpers;
    using SrsDataContract;
    using SrsDataContract.Dra;
    using SrsFabricManagers;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading;
    using global::VMware.Interfaces.ExceptionHandling;
    using global::VMware.VSphere.Management.Common;

    public class VMwareFabricAdapter : FabricAdapterBase, IDraFabricAdapter
    {
        public event EventHandler TraceRecordWritten;


        public VMwareFabricAdapter()
        {
            try
            {
                // Subscribed first so trace records written while the components are built are
                // already forwarded to TraceRecordWritten.
                Diagnostics.FaTraceEvent += this.OnFabricTraceWritten;
                this.FabricManagement = new FabricManagement(this);
                this.Settings = new Settings();
                this.ProtectionManagement = new ProtectionManagement();
                this.EnvironmentChange = new EnvironmentChange();
                this.CustomManagement = new CustomManagement(this);
                this.CacheManagement = new CacheManagement();

                // Initialize Vmware adapter library tracing
                global::VMware.Interfaces.Logger.Tracing.Initialize(VMwareLibTraceCallback, VMwareLibAssertCallback, VMwareLibDebugAssertCallback);
            }
            catch (Exception)
            {
                // Without this, the subscription would outlive the failed constructor and keep
                // forwarding to an instance the caller never received.
                Diagnostics.FaTraceEvent -= this.OnFabricTraceWritten;
                throw;
            }
        }

        public IDraSettings Settings { get; private set; }

        public IDraFabricManagement FabricManagement { get; private set; }

        public IDraProtectionManagement ProtectionManagement { get; private set; }

        public IDraEnvironmentChange EnvironmentChange { get; private set; }

        public IDraCustomManagement CustomManagement { get; private set; }

        public IDraCacheManagement CacheManagement { get; private set; }

        public IDraFabricTracer Tracer(CallInfo callerInfo, bool skipDiagnosticsCollection = false)
        {
            // A new tracer is made for each call, tied to the caller's CallInfo, so no tracer
            // state is shared between callers.
            return new DiagnosticsFabricTracer(this, callerInfo, skipDiagnosticsCollection);
        }

        public void RunTaskAsync(IDraTask draTask)
        {
            this.RunTaskAsyncBase(draTask);
        }

        public IDraTaskResult RunTask(IDraTask draTask)
        {
            return this.RunTaskBase(draTask);
        }

        public void RunTaskAsync(IDraTask draTask, out IDraFabricAdapterTask fabricTask)
        {
            this.RunTaskAsyncBase(draTask, out fabricTask);
        }

        public List<DraJobError> GetErrorDetails(Exception ex)
        {
            // An AggregateException is unwrapped one level: each inner exception becomes one
            // error, in the same order. For example, two inner exceptions give a list of two
            // errors.
            if (ex is AggregateException aggregateException)
            {
                var draJobErrors = new List<DraJobError>();

                foreach (var innerException in aggregateException.InnerExceptions)
                {
                    // A nested AggregateException, or any other type not tested here, falls to the
                    // generic overload and is reported as one error with code 0.
                    if (innerException is VMwareClientException clientException)
                    {
                        draJobErrors.Add(ToDraJobError(clientException));
                    }
                    else if (innerException is VimException vimException)
                    {
                        draJobErrors.Add(ToDraJobError(vimException));
                    }
                    else
                    {
                        draJobErrors.Add(ToDraJobError(innerException));
                    }
                }

                return draJobErrors;
            }
            else if (ex is VMwareClientException clientException)
            {
                return new List<DraJobError>() { ToDraJobError(clientException) };
            }
            else if (ex is VimException vimException)
            {
                return new List<DraJobError>() { ToDraJobError(vimException) };
            }
            else if (ex is WebAppMigration.WebAppMigrationException migrationException)
            {
                return new List<DraJobError>() { ToDraJobError(migrationException) };
            }
            else
            {
                return new List<DraJobError>() { ToDraJobError(ex) };
            }
        }

        public void SetLoggingContext(string loggingContext)
        {

        }

        public string GetLoggingContext()
        {
            return null;
        }

        public IDisposable LockVirtualMachine(Object taskContext, string vmId, LockType lockType, TimeSpan acquireLockTimeout)
        {
            // The managed thread id is traced so that competing lock attempts on the same machine
            // can be told apart.
            Diagnostics.Trace(Diagnostics.Tracer(), TraceEventType.Verbose, "ThreadId {0}: Obtaining {1} lock on virtual machine Id {2}.", Thread.CurrentThread.ManagedThreadId, lockType, vmId);
            return new FabricAdapterHelpers.SimpleLock(vmId, lockType, acquireLockTimeout);
        }

        public void LogEvent(CallInfo callerInfo, DraEvent draEvent)
        {
            // callerInfo is not used; the event is written to the trace with the current tracer.
            Diagnostics.TraceInformation(Diagnostics.Tracer(), "Event logged. | Id: {0}, Message: {1}.", draEvent.Id, draEvent.Message);
        }

        private static void VMwareLibTraceCallback(global::VMware.Interfaces.Logger.CallInfo callInfo, TraceEventType type, string message, params object[] args)
        {
            // The library's call site is converted so the trace line names the library's
            // component, file, line and method rather than this callback.
            Diagnostics.Trace(new TraceHelper(Convert(callInfo)), type, message, args);
        }

        private static void VMwareLibAssertCallback(global::VMware.Interfaces.Logger.CallInfo callInfo, bool condition, string message, params object[] args)
        {
            Diagnostics.Assert(new TraceHelper(Convert(callInfo)), condition, message, args);
        }

        private static void VMwareLibDebugAssertCallback(global::VMware.Interfaces.Logger.CallInfo callInfo, bool condition, string message, params object[] args)
        { 
        }

        private static CallInfo Convert(global::VMware.Interfaces.Logger.CallInfo callInfo)
        {
            return new CallInfo
            {
                ComponentName = callInfo.ComponentName,
                FileName = callInfo.FileName,
                LineNumber = callInfo.LineNumber,
                MethodName = callInfo.MethodName,
            };
        }


        private static DraJobError ToDraJobError(VMwareClientException ex)
        {
            // The error code is cast to int for the numeric id, and its enum name is used as the
            // code text. Severity is fixed to "Error".
            return new DraJobError((int)ex.ErrorCode, ex.ErrorCode.ToString(), ex.GetErrorMessage(), ex.ToString(), ex.MessageParameters, ex.ErrorTags, false, ex.GetPossibleCauses(), ex.GetRecommendedAction(), null, null, null, "Error", null);
        }

        private static DraJobError ToDraJobError(VimException ex)
        {
            // Only the Vim message is carried over, wrapped by a VMwareClientException factory so
            // the error gets that type's code, causes and recommended action. The details text
            // comes from the wrapper's ToString, not from the original exception.
            return ToDraJobError(VMwareClientException.VimException(ex.Message));
        }

        private static DraJobError ToDraJobError(Exception ex)
        {
            // An unrecognised exception gets code 0, an empty code name and no message parameters.
            // Its full ToString is kept as the details.
            return new DraJobError(0, string.Empty, ex.Message, ex.ToString(), new Dictionary<string, string>(), false);
        }

        private static DraJobError ToDraJobError(WebAppMigration.WebAppMigrationException ex)
        {
            // Message parameters are always empty here, unlike the VMwareClientException mapping.
            return new DraJobError((int)ex.ErrorId, ex.ErrorId.ToString(), ex.GetErrorMessage(), ex.ToString(), new Dictionary<string, string>(), ex.ErrorTags, false, ex.GetPossibleCauses(), ex.GetRecommendedAction(), null, null, null, "Error", null);
        }

        private void OnFabricTraceWritten(object sender, EventArgs e)
        {
            if (this.TraceRecordWritten != null)
            {
                // The original sender and arguments are passed through unchanged, so subscribers
                // see the diagnostics source, not the adapter.
                this.TraceRecordWritten(sender, e);
            }
        }

        /// <summary>
        /// The explicit interface implementation reads and writes the base class's collector, so
        /// both views share one value.
        /// </summary>
        IDraDiagnosticsCollector IDraFabricAdapter.DiagnosticsCollector {
            get => base.DiagnosticsCollector;
            set => base.DiagnosticsCollector = value;
        }
    }
}
