/*
 * Explicit values make None zero, the default for unset fields.
 */
namespace SrsDataContract
{
    public enum ApplicationAction
    {
        None = 0,
        Discovery = 1
    }
}
