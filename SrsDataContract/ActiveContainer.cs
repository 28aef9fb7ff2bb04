namespace SrsDataContract
{
    /// <summary>
    /// Represents the active container.
    /// </summary>
    public enum ActiveContainer
    {
        Primary,
        Recovery
    }
}
