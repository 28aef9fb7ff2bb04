namespace SrsDataContract
{
    /// <summary>
    /// Represents the error tag's category.
    /// </summary>
    public enum ErrorTagCategory
    {
        ClientError,
        SystemError,
        IgnorableSystemError
    }
}
