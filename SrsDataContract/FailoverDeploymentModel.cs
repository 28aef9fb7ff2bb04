namespace SrsDataContract
{
    /// <summary>
    /// Deployment model for failover of azure VMs.
    /// </summary>
    public enum FailoverDeploymentModel
    {
        NotApplicable,
        Classic,
        ResourceManager
    }
}
