/*
 * Runs DRA tasks for a fabric adapter: a task that throws gives a failed result whose errors the
 * adapter's GetErrorDetails maps from the exception.
 */
namespace FabricAdapter
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Dra;
    using SrsFabricManagers;

    public abstract class FabricAdapterBase
    {
        public IDraDiagnosticsCollector DiagnosticsCollector { get; set; }

        /// <summary>
        /// The adapter itself is passed as the task's context, which DraTaskBase stores as
        /// TaskFabricContext; a task always starts with an empty child container list.
        /// </summary>
        protected IDraTaskResult RunTaskBase(IDraTask draTask)
        {
            try
            {
                return draTask.Execute(this, new List<IDraTaskContainer>());
            }
            catch (Exception ex)
            {
                Diagnostics.TraceException(Diagnostics.Tracer(), ex, "Task {0} failed.", draTask.GetType().Name);
                // Any exception becomes a Failed result; the errors come from the adapter's
                // GetErrorDetails, so a subclass must also implement IDraFabricAdapter for this
                // cast.
                return new DraTaskResult { Status = DraTaskStatus.Failed, Errors = ((IDraFabricAdapter)this).GetErrorDetails(ex) };
            }
        }

        /// <summary>
        /// Starts the task and discards its handle, so the caller cannot follow its completion.
        /// </summary>
        protected void RunTaskAsyncBase(IDraTask draTask)
        {
            IDraFabricAdapterTask fabricTask;
            this.RunTaskAsyncBase(draTask, out fabricTask);
        }

        protected void RunTaskAsyncBase(IDraTask draTask, out IDraFabricAdapterTask fabricTask)
        {
            // RunTaskBase runs on the thread pool; because it catches the task's exceptions, a
            // task failure ends as a Failed result rather than a faulted Task.
            fabricTask = new FabricAdapterTask(Task.Run(() => this.RunTaskBase(draTask)));
        }

        /// <summary>
        /// Exposes only whether the background run has finished, not its result.
        /// </summary>
        private class FabricAdapterTask : IDraFabricAdapterTask
        {
            private readonly Task task;

            public FabricAdapterTask(Task task)
            {
                this.task = task;
            }

            public bool IsCompleted => this.task.IsCompleted;
        }
    }
}

namespace FabricAdapter.Common.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using SrsFabricManagers;

    public static class FabricAdapterHelpers
    {
        /// <summary>
        /// One lock per virtual machine id, shared by all SimpleLock instances; guarded by locking
        /// the dictionary itself while it is looked up or filled.
        /// </summary>
        private static readonly Dictionary<string, ReaderWriterLockSlim> Locks = new Dictionary<string, ReaderWriterLockSlim>();

        /// <summary>
        /// A read or write lock on one virtual machine, held until it is disposed.
        /// </summary>
        public sealed class SimpleLock : IDisposable
        {
            private readonly ReaderWriterLockSlim vmLock;
            private readonly LockType lockType;

            public SimpleLock(string vmId, LockType lockType, TimeSpan timeout)
            {
                lock (Locks)
                {
                    if (!Locks.TryGetValue(vmId, out this.vmLock))
                    {
                        // Recursion is allowed, so a thread that already holds a lock on this
                        // virtual machine can take it again.
                        Locks[vmId] = this.vmLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
                    }
                }

                this.lockType = lockType;
                // The wait for the lock happens outside the dictionary lock, so waiting on one
                // virtual machine does not stop others from being locked.
                bool acquired = lockType == LockType.Read ? this.vmLock.TryEnterReadLock(timeout) : this.vmLock.TryEnterWriteLock(timeout);
                if (!acquired)
                {
                    // When the wait times out the constructor throws, no object is returned and
                    // nothing needs releasing.
                    throw new TimeoutException(string.Format("Could not obtain {0} lock on virtual machine {1} in {2}.", lockType, vmId, timeout));
                }
            }

            /// <summary>
            /// Releases the kind of lock that was taken; ReaderWriterLockSlim requires this to
            /// happen on the thread that acquired it.
            /// </summary>
            public void Dispose()
            {
                if (this.lockType == LockType.Read)
                {
                    this.vmLock.ExitReadLock();
                }
                else
                {
                    this.vmLock.ExitWriteLock();
                }
            }
        }
    }
}
