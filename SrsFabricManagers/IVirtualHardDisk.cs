namespace SrsFabricManagers
{
    using SrsDataContract;

    /// <summary>
    /// Interface that defines the virtual hard disk contract.
    /// </summary>
    public interface IVirtualHardDisk : IInstance
    {
        /// <summary>
        /// Gets fabric's managed id for this VHD.
        /// </summary>
        /// <remarks>This identifier usually consists of the computer name and the virtual disk id.</remarks>
        string FabricManagedId { get; }

        /// <summary>
        /// Gets the hardware Id of the VHD.
        /// </summary>
        string InstanceId { get; }

        /// <summary>
        /// Gets the path on disk for the VHD.
        /// </summary>
        string VhdPath { get; }

        /// <summary>
        /// Gets the file type of the VHD.
        /// </summary>
        VHDType VhdType { get; }

        /// <summary>
        /// Gets the max size of the VHD in Megabytes.
        /// </summary>
        ulong MaxSizeMb { get; }

        /// <summary>
        /// Gets the bus type used to access this VHD.
        /// </summary>
        VHDBusType BusType { get; }

        /// <summary>
        /// Gets the type of Volume this disk is attached to.
        /// </summary>
        VolumeType VolumeType { get; }

        /// <summary>
        /// Gets the leaf vhd Id
        /// </summary>
        string LeafVhdId { get; }
    }
}
