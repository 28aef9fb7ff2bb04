/*
 * Failover lifecycle states, with NotApplicable at zero. The initiated, commit pending, committed
 * and reverse replication pending stages each have an unplanned variant followed by a planned one.
 */
namespace SrsDataContract
{
    /// <summary>
    /// Represents the failover state.
    /// </summary>
    public enum FailoverState
    {
        NotApplicable,
        Ready,
        UnplannedInitiated,
        PlannedInitiated,
        UnplannedCommitPending,
        PlannedCommitPending,
        UnplannedCommitted,
        PlannedCommitted,
        UnplannedReverseReplicationPending,
        PlannedReverseReplicationPending
    }
}
