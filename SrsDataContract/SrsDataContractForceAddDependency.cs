namespace SrsDataContract
{
    /// <summary>
    /// Class to force add a post build dependency for SrsDataCOntract assembly to all packages referencing its NUGET package
    /// </summary>
    public class SrsDataContractForceAddDependency
    {
        public static readonly string Workaround = CloudBuildBogusDependencyDetection.Workaround;
    }
}
