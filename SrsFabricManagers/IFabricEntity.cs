namespace SrsFabricManagers
{
    /// <summary>
    /// Represents a fabric managed entity
    /// </summary>
    public interface IFabricEntity : IInstance
    {
        /// <summary>
        ///  Gets the user friendly name associated with the resource.
        /// </summary>
        string FriendlyName { get; }

        /// <summary>
        /// Gets the fabric id associated with the resource.
        /// </summary>
        string FabricManagedId { get; }
    }
}
