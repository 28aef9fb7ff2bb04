/*
 * Wraps a WMI object as a hosting computer: the constructor fixes the name, cluster, OS version
 * and a derived managed id, and the factory returns null when no WMI object is given. Method calls
 * go to the base wrapper except one storage query, which is answered here.
 */
using System;
using System.Collections.Generic;
using SrsFabricManagers;
using System.Management;

namespace FabricAdapter
{
    /// <summary>
    /// Represents the host(s) in the single-host Hyper-V cluster.  This is currently always the same as the cluster itself.
    /// </summary>
    internal class SimpleHostInstance : SimpleWmiInstance, IHostingComputerSystem
    {
        protected SimpleHostInstance(ManagementObject wmiObject, string name, string version, SimpleClusterInstance cluster)
            : base(wmiObject)
        {
            FriendlyName = name;
            Cluster = cluster;

            // Dots become underscores and the result is lowercased, e.g. "Host1.Corp.Local" gives
            // "host1_corp_local"; the name must be non-null since Replace is called on it.
            FabricManagedId = FriendlyName.Replace('.', '_').ToLower();
            VirtualizationPlatform = "viridian";
            OperatingSystemVersion = version;
        }

        public string FriendlyName { get; private set; }
        public string FullyQualifiedComputerName { get { return FriendlyName; } }
        public IClusterComputerSystem Cluster { get; private set; }
        public string FabricManagedId { get; private set; }
        public string VirtualizationPlatform { get; private set; }
        public string OperatingSystemVersion { get; private set; }

        public IFabricCredentials Credentials { get { return null; } }

        public static SimpleHostInstance GetInstance(ManagementObject wmiObject, string name, string version, SimpleClusterInstance cluster)
        {
            if (wmiObject == null)
            {
                return null;
            }

            return new SimpleHostInstance(wmiObject, name, version, cluster);
        }

        public override IInstanceBase ExecuteMethod(string method, Dictionary<string, object> args)
        {
            // Answers this one method locally with a new GenericResultInstance instead of passing
            // it to the base.
            if (method == "GetStorageFileShareForVhdPlacement")
            {
                return new GenericResultInstance();
            }

            return base.ExecuteMethod(method, args);
        }
    }
}
