namespace SrsFabricManagers
{
    /// <summary>
    /// Represents a host computer managed by a fabric
    /// </summary>
    public interface IHostingComputerSystem : IFabricEntity
    {
        /// <summary>
        /// Gets information about the cluster hosting this computer system.
        /// </summary>
        IClusterComputerSystem Cluster { get; }

        /// <summary>
        /// Gets the virtualization platform for the system.
        /// </summary>
        string VirtualizationPlatform { get; }

        /// <summary>
        /// Gets the fully qualified name of the computer.
        /// </summary>
        string FullyQualifiedComputerName { get; }

        /// <summary>
        /// Gets the operating system version of the system.
        /// </summary>
        string OperatingSystemVersion { get; }

        /// <summary>
        /// Gets the credentials used
        /// </summary>
        IFabricCredentials Credentials { get; }
    }
}
