/*
 * Wraps a WMI virtual machine object, taking its managed id from the WMI Name property lowercased,
 * its container from Settings and its host from FabricManagement.HostInstance at construction.
 */
using System;
using SrsFabricManagers;
using System.Management;

namespace FabricAdapter
{
    /// <summary>
    /// Represents the VMs protected by the protected host.
    /// </summary>
    internal class SimpleVmInstanceBase : SimpleWmiInstanceBase, IVirtualMachineBase
    {
        protected SimpleVmInstanceBase(ManagementBaseObject wmiObject, ManagementScope scope)
            : base(wmiObject, scope)
        {
            ContainerId = Settings.ContainerId;
            // The WMI object is indexed here, so a null one would throw; GetInstance returns null
            // before reaching this.
            FabricManagedId = Convert.ToString(wmiObject["Name"]).ToLower();
            HostingComputerSystem = FabricManagement.HostInstance;
        }

        /// <summary>
        /// Read from the WMI object on each access rather than stored.
        /// </summary>
        public string FriendlyName { get { return Convert.ToString(WmiObject["ElementName"]); } }
        public string FabricManagedId { get; private set; }
        public string VirtualizationPlatformManagedId { get { return FabricManagedId; } }
        public string ContainerId { get; private set; }
        public IHostingComputerSystem HostingComputerSystem { get; private set; }

        public static new SimpleVmInstanceBase GetInstance(ManagementBaseObject wmiObject, ManagementScope scope)
        {
            if (wmiObject == null)
            {
                return null;
            }

            return new SimpleVmInstanceBase (wmiObject, scope);
        }
    }
}
