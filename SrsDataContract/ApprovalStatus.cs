/*
 * The explicit zero makes AutoApproval the default for unset fields.
 */
namespace SrsDataContract
{
    public enum ApprovalStatus
    {
        AutoApproval = 0,
        Manual = 1
    }
}
