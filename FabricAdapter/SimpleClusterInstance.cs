/*
 * Wraps a WMI object as the cluster of a single-host setup by reusing the host wrapper; the
 * factory returns null for a null object.
 */
using SrsFabricManagers;
using System.Management;

namespace FabricAdapter
{
    /// <summary>
    /// Represents the single-host Hyper-V cluster.  Basically the same as SimpleHostInstance.
    /// </summary>
    internal class SimpleClusterInstance : SimpleHostInstance, IClusterComputerSystem
    {
        /// <summary>
        /// The base gets a null cluster, so this object's own Cluster property is null.
        /// </summary>
        protected SimpleClusterInstance(ManagementObject wmiObject, string name, string version)
            : base(wmiObject, name, version, null)
        {
        }

        public static new SimpleClusterInstance GetInstance(ManagementObject wmiObject, string name, string version)
        {
            if (wmiObject == null)
            {
                return null;
            }

            return new SimpleClusterInstance(wmiObject, name, version);
        }
    }
}
