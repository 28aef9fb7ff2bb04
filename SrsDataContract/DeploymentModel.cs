namespace SrsDataContract
{
    /// <summary>
    /// Represents the deployment model of Azure VM.
    /// </summary>
    public enum DeploymentModel
    {
        Classic,
        ResourceManager
    }
}
