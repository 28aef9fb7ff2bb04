/*
 * Tracing of the fabric adapter: each trace line is raised as a record on FaTraceEvent, naming the
 * caller's component, file, line and method.
 */
namespace FabricAdapter
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using SrsDataContract.Dra;
    using SrsFabricManagers;

    /// <summary>
    /// One trace line.
    /// </summary>
    public class TraceRecordEventArgs : EventArgs
    {
        public TraceEventType Type { get; set; }

        public CallInfo CallInfo { get; set; }

        public string Message { get; set; }

        public override string ToString()
        {
            // Gives one line such as "Information Task.cs:42 Run: started", from type, file, line,
            // method and message.
            return string.Format("{0} {1}:{2} {3}: {4}", this.Type, this.CallInfo.FileName, this.CallInfo.LineNumber, this.CallInfo.MethodName, this.Message);
        }
    }

    /// <summary>
    /// The call site that a trace line is written for.
    /// </summary>
    public class TraceHelper
    {
        public TraceHelper(CallInfo callInfo)
        {
            this.CallInfo = callInfo;
        }

        public CallInfo CallInfo { get; }
    }

    public static class Diagnostics
    {
        /// <summary>
        /// Every trace line of the adapter is raised here; with no subscriber, Trace drops the
        /// record.
        /// </summary>
        public static event EventHandler FaTraceEvent;

        public static TraceHelper Tracer([CallerMemberName] string method = "", [CallerFilePath] string file = "", [CallerLineNumber] int line = 0)
        {
            return new TraceHelper(Dra.TraceHelper.GetCallerInfo(method, file, line));
        }

        public static void Trace(TraceHelper tracer, TraceEventType type, string msg, params object[] args)
        {
            // The message is formatted only when arguments are given, so a message with literal
            // braces and no arguments passes through as written.
            string message = args == null || args.Length == 0 ? msg : string.Format(msg, args);
            // The tracer is the sender and its CallInfo is copied into the record, so a handler
            // can use either.
            FaTraceEvent?.Invoke(tracer, new TraceRecordEventArgs { Type = type, CallInfo = tracer.CallInfo, Message = message });
        }

        public static void TraceInformation(TraceHelper tracer, string msg, params object[] args)
        {
            Trace(tracer, TraceEventType.Information, msg, args);
        }

        public static void TraceException(TraceHelper tracer, Exception e, string msg, params object[] args)
        {
            // The message is formatted first, then the exception's ToString is appended; Trace
            // receives no arguments, so the exception text is never run through string.Format.
            Trace(tracer, TraceEventType.Error, (args == null || args.Length == 0 ? msg : string.Format(msg, args)) + " " + e);
        }

        public static void Assert(TraceHelper tracer, bool condition, string msg, params object[] args)
        {
            // Nothing is traced when the condition holds; a failed assert is traced at Critical
            // with the prefix, and the arguments are applied to the combined text.
            if (!condition)
            {
                Trace(tracer, TraceEventType.Critical, "Assert failed: " + msg, args);
            }
        }
    }

    /// <summary>
    /// The adapter's tracer for one caller.
    /// </summary>
    public class DiagnosticsFabricTracer : IDraFabricTracer
    {
        private readonly TraceHelper tracer;

        /// <summary>
        /// Only the call info is kept; each trace method below goes through the static Diagnostics
        /// with this tracer.
        /// </summary>
        public DiagnosticsFabricTracer(IDraFabricAdapter adapter, CallInfo callInfo, bool skipDiagnosticsCollection)
        {
            this.tracer = new TraceHelper(callInfo);
        }

        /// <summary>
        /// Reads and writes the ComponentName of the call info that this tracer's records carry.
        /// </summary>
        public string ComponentName
        {
            get { return this.tracer.CallInfo.ComponentName; }
            set { this.tracer.CallInfo.ComponentName = value; }
        }

        /// <summary>
        /// With an empty message a failed assert traces just "Assert failed: ".
        /// </summary>
        public void Assert(bool condition) => Diagnostics.Assert(this.tracer, condition, string.Empty);

        public void Assert(bool condition, string msg, params object[] args) => Diagnostics.Assert(this.tracer, condition, msg, args);

        /// <summary>
        /// Behaves exactly like Assert: it traces at Critical and does not stop execution.
        /// </summary>
        public void DebugAssert(bool condition, string msg, params object[] args) => Diagnostics.Assert(this.tracer, condition, msg, args);

        /// <summary>
        /// Events are traced at Information level, showing their id and message.
        /// </summary>
        public void LogEvent(DraEvent draEvent) => this.TraceInformation("Event {0}: {1}", draEvent.Id, draEvent.Message);

        public void TraceCritical(string msg, params object[] args) => Diagnostics.Trace(this.tracer, TraceEventType.Critical, msg, args);

        public void TraceError(string msg, params object[] args) => Diagnostics.Trace(this.tracer, TraceEventType.Error, msg, args);

        public void TraceException(Exception e, string msg, params object[] args) => Diagnostics.TraceException(this.tracer, e, msg, args);

        public void TraceInformation(string msg, params object[] args) => Diagnostics.Trace(this.tracer, TraceEventType.Information, msg, args);

        public void TraceVerbose(string msg, params object[] args) => Diagnostics.Trace(this.tracer, TraceEventType.Verbose, msg, args);

        public void TraceWarning(string msg, params object[] args) => Diagnostics.Trace(this.tracer, TraceEventType.Warning, msg, args);
    }
}

namespace Dra.ErrorHandling
{
    using System.Diagnostics;
    using FabricAdapter;

    /// <summary>
    /// Traces of code that has no caller information, such as the web app library's logger.
    /// </summary>
    public static class Diagnostics
    {
        /// <summary>
        /// Tracer is called here, so the caller attributes record these wrapper methods, not the
        /// code that called them.
        /// </summary>
        public static void TraceError(string msg) => FabricAdapter.Diagnostics.Trace(FabricAdapter.Diagnostics.Tracer(), TraceEventType.Error, msg);

        public static void TraceWarning(string msg) => FabricAdapter.Diagnostics.Trace(FabricAdapter.Diagnostics.Tracer(), TraceEventType.Warning, msg);

        public static void TraceInformation(string msg) => FabricAdapter.Diagnostics.Trace(FabricAdapter.Diagnostics.Tracer(), TraceEventType.Information, msg);
    }
}
