/*
 * Three recovery availability options, valued 0 to 2 in declaration order.
 */
namespace SrsDataContract
{
    public enum A2ARecoveryAvailabilityType
    {
        Single,
        AvailabilitySet,
        AvailabilityZone
    }
}
