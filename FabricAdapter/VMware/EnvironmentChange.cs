/*
 * Fulfils the environment-change contract without ever signalling. FabricLayoutChanged is declared
 * but never raised here, and starting or stopping publishing does nothing.
 */
using SrsFabricManagers;
using System;

namespace FabricAdapter.VMware
{
    /// <summary>
    /// Handlers attached to FabricLayoutChanged are stored but never called from this class, so
    /// subscribers receive no layout notifications from it.
    /// </summary>
    public class EnvironmentChange : IDraEnvironmentChange
    {
        #region IDraEnvironmentChange Members

        /// <summary>
        /// the event to raise whenever we wish to alert service about fabric discovery changes
        /// </summary>
        public event EventHandler FabricLayoutChanged;

        /// <summary>
        /// we do not have events available for processings
        /// starting and stoping the event publishing need not be implemented here.
        /// any system-wide change already fires these events, we we can ignore it here.
        /// </summary>
        public void StartPublishingEvents() { }

        /// <summary>
        /// we do not have events. StopPublishingEvents.
        /// </summary>
        public void StopPublishingEvents() { }

        #endregion
    }
}
