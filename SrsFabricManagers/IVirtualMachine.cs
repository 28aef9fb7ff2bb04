namespace SrsFabricManagers
{
    using System;
    using System.Collections.Generic;

    using SrsDataContract.Dra;

    /// <summary>
    /// Represents a virtual machine
    /// </summary>
    public interface IVirtualMachine : IVirtualMachineBase, IInstance
    {
        /// <summary>
        /// Gets a value indicating whether is VM is highly available
        /// </summary>
        bool IsHighlyAvailable { get; }

        /// <summary>
        /// Gets the operating system details.
        /// </summary>
        OperatingSystemDetails OperatingSystemDetails { get; }

        /// <summary>
        /// Returns a list of virtual hard disks on the vm
        /// </summary>
        /// <returns>list of virtual hard disks on the vm</returns>
        List<IVirtualHardDisk> GetVirtualHardDisks();

        /// <summary>
        /// Gets list of nic Ids that are associated with the Vm.
        /// </summary>
        /// <returns>List of Nic fabric Ids</returns>
        List<string> GetNicIds();

        /// <summary>
        /// Gets a count of nics that are both present and are in connected state.
        /// </summary>
        /// <returns>The count of currently connected nics.</returns>
        int GetConnectedVmNicsCount();

        /// <summary>
        /// Gets the amount of time the VM has been up.
        /// </summary>
        /// <returns>The amount of time the VM has been up</returns>
        TimeSpan GetUpTime();

        /// <summary>
        /// Gets the version of the virtual machine.
        /// </summary>
        /// <returns>A version</returns>
        Version GetVersion();
    }
}
