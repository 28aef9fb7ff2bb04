namespace SrsDataContract
{
    /// <summary>
    /// Represents the type of caller of API.
    /// </summary>
    public enum CallerType
    {
        Portal = 1 << 0,
        Dra = 1 << 1,
        Both = Portal | Dra
    }
}
