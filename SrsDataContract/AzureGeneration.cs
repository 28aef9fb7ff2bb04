namespace SrsDataContract
{
    /// <summary>
    /// Azure VM VHD/OsDisk Generation 
    /// </summary>
    public enum AzureGeneration
    {
        None,
        V1,
        V2
    }
}
