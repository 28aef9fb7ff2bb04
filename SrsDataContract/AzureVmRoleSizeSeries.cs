namespace SrsDataContract
{
    /// <summary>
    /// Represents the series like A series, D series and DS series.
    /// </summary>
    public enum AzureVmRoleSizeSeries
    {
        A,
        D,
        DS
    }
}
