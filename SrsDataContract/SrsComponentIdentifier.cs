/*
 * Defines an enum with one member, DRA, whose value is 0.
 */
namespace SrsDataContract
{
    public enum SrsComponentIdentifier
    {
        DRA,
    }
}
