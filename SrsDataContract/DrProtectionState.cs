/*
 * NONE is zero, and later states follow implicitly, ending with OobIrCompletionPending at 7.
 */
namespace SrsDataContract
{
    public enum DrProtectionState
    {
        NONE = 0,
        EnableInprogress,
        EnableSucceeded,
        EnableFailed,
        DisableInprogress,
        DisableSucceeded,
        DisableFailed,
        OobIrCompletionPending,
    }
}
