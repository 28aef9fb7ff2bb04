/*
 * Holds a DRA task's errors, output and status, all freely settable.
 */
using SrsFabricManagers;

namespace Dra
{
    public class DraTaskResult : IDraTaskResult
    {
        public object Errors { get; set; }

        public object Output { get; set; }

        public DraTaskStatus Status { get; set; }
    }
}
