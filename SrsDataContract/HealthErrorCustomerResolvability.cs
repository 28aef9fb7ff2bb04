/*
 * Allowed is zero, so an unset value reads as Allowed.
 */
namespace SrsDataContract
{
    public enum HealthErrorCustomerResolvability
    {
        Allowed,
        NotAllowed,
    }
}
