/*
 * Names of error tags. Values count from zero, so Category is 0 and ErrorOwner is 7.
 */
namespace SrsDataContract
{
    /// <summary>
    /// Represents error tag's name.
    /// </summary>
    public enum ErrorTagName
    {
        Category,
        HealthErrorCategory,
        Source,
        SourceErrorCode,
        SourceErrorCodeName,
        SourceErrorHashCode,
        IsHealthErrorCustomerResolvable,
        ErrorOwner
    }
}
