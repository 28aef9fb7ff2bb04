namespace SrsFabricManagers
{
    /// <summary>
    /// Represents a virtual machine
    /// </summary>
    public interface IVirtualMachineBase : IInstanceBase
    {
        /// <summary>
        /// Gets the user friendly name associated with this virtual machine
        /// </summary>
        string FriendlyName { get; }

        /// <summary>
        /// Gets the fabric management id associated with this VM
        /// </summary>
        string FabricManagedId { get; }

        /// <summary>
        /// Gets the virtualization platform associated with this VM
        /// </summary>
        string VirtualizationPlatformManagedId { get; }

        /// <summary>
        /// Gets the container id that this VM is associated with
        /// </summary>
        string ContainerId { get; }

        /// <summary>
        /// Gets the computer system that hosts this virtual machine
        /// </summary>
        IHostingComputerSystem HostingComputerSystem { get; }
    }
}
