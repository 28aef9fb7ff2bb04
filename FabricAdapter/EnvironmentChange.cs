namespace FabricAdapter
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using SrsFabricManagers;

    /// <summary>
    ///     Environment Change class that maintains the registration with the monitor
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EnvironmentChange : IDraEnvironmentChange
    {
        /// <summary>
        ///     This method does nothing in the case of BrimeDor.
        /// </summary>
        public void StartPublishingEvents()
        {
        }

        /// <summary>
        ///     This method does nothing in the case of BrimeDor.
        /// </summary>
        public void StopPublishingEvents()
        {
        }

        /// <summary>
        ///     Defines a custom method for a component to be able to notify the DRA
        ///     of changes in the fabric (a fabric object has changed)
        /// </summary>
        public event EventHandler FabricLayoutChanged;
    }
}
