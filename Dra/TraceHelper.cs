/*
 * Thin tracing wrapper for DRA code. The constructor asks the fabric adapter for a tracer bound to
 * the caller's info, and every trace, assert and event method forwards to that one tracer.
 * GetCallerInfo builds a CallInfo of the kind the constructor takes.
 */
using System;
using SrsDataContract;
using SrsDataContract.Dra;
using SrsErrorHandling;
using SrsFabricManagers;

namespace Dra
{
    public class TraceHelper
    {
        /// <summary>
        /// The tracer is fetched once, here. skipUploadToJobLog goes to the fabric adapter
        /// unchanged, and all later calls share that tracer.
        /// </summary>
        public TraceHelper(Dra dra, CallInfo callerInfo,bool skipUploadToJobLog = false)
        {
            this.dra = dra;
            this.fabricTracer = dra.FabricAdapter.Tracer(callerInfo,skipUploadToJobLog);
        }

        /// <summary>
        /// Reads and writes the name on the wrapped tracer itself, so a change applies to every
        /// later trace from this helper.
        /// </summary>
        public String ComponentName
        {
            get
            {
                return this.fabricTracer.ComponentName;
            }
            set
            {
                this.fabricTracer.ComponentName = value;
            }
        }

        /// <summary>
        /// The component name is the bare file name, not the method name. For example, a path
        /// ending in Dra/Foo.cs gives FileName and ComponentName Foo.cs, while FilePath keeps the
        /// whole path.
        /// </summary>
        public static CallInfo GetCallerInfo(string sourceName, string sourceFilePath, int sourceLineNumber)
        {
            var callerInfo = new CallInfo();
            callerInfo.MethodName = sourceName;
            var fileName = System.IO.Path.GetFileName(sourceFilePath);
            callerInfo.FileName = fileName;
            callerInfo.FilePath = sourceFilePath;
            callerInfo.LineNumber = sourceLineNumber;
            callerInfo.ComponentName = fileName;
            return callerInfo;
        }

        public void TraceException(Exception e, String msg, params object[] args)
        {
            this.fabricTracer.TraceException(e, msg, args);
        }

        public void TraceCritical(string msg, params object[] args)
        {
            this.fabricTracer.TraceCritical(msg, args);
        }

        public void TraceError(string msg, params object[] args)
        {
            this.fabricTracer.TraceError(msg, args);
        }

        public void TraceWarning(string msg, params object[] args)
        {
            this.fabricTracer.TraceWarning(msg, args);
        }

        public void TraceInformation(string msg, params object[] args)
        {
            this.fabricTracer.TraceInformation(msg, args);
        }

        public void TraceVerbose(string msg, params object[] args)
        {
            this.fabricTracer.TraceVerbose(msg, args);
        }

        public void Assert(bool condition, string msg, params object[] args)
        {
            this.fabricTracer.Assert(condition, msg, args);
        }

        /// <summary>
        /// Forwards with an empty message, for callers that have no text to add.
        /// </summary>
        public void Assert(bool condition)
        {
            this.fabricTracer.Assert(condition, String.Empty);
        }

        public void DebugAssert(bool condition, string msg, params object[] args)
        {
            this.fabricTracer.DebugAssert(condition, msg, args);
        }

        public void LogEvent(DraEvent draEvent)
        {
            this.fabricTracer.LogEvent(draEvent);
        }


        private Dra dra;
        private IDraFabricTracer fabricTracer;
    }
}
