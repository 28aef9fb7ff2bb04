/*
 * Stand-in for the vSphere SDK (a host these machines lack). It holds only the members that the
 * fabric adapter calls. One in-memory inventory of hosts, datacenters and virtual machines, with
 * their snapshots and power state, is loaded from the JSON file named by the VSPHERE_INVENTORY
 * setting and changed in memory by the calls; GetClient checks the user and password against it.
 */
namespace VMware.Interfaces.Contracts.Generated
{
    public class VirtualMachineConfigSpec
    {
        public string Name { get; set; }

        public string Annotation { get; set; }
    }

    /// <summary>
    /// Snapshots in this stub form one flat list per virtual machine, whereas in vSphere a
    /// VirtualMachineSnapshotTree also holds its child snapshots, so snapshots nest in a tree.
    /// </summary>
    public class VirtualMachineSnapshotTree
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
}

namespace VMware.Interfaces.Models
{
    using System.Collections.Generic;
    using VMware.Interfaces.Contracts.Generated;

    public interface IManagedObjectReference
    {
        string Type { get; }

        string Value { get; }
    }

    public interface IHostSystem
    {
        string Name { get; }

        string Datacenter { get; }
    }

    public interface IDatacenter
    {
        string Name { get; }
    }

    public interface IVirtualMachine
    {
        string InstanceUuid { get; }

        string Name { get; }

        string Annotation { get; }

        string PowerState { get; }

        IManagedObjectReference Host { get; }

        List<VirtualMachineSnapshotTree> Snapshots { get; }
    }
}

namespace VMware.Interfaces.ExceptionHandling
{
    using System;

    /// <summary>
    /// A fault that vSphere answers with.
    /// </summary>
    public class VimException : Exception
    {
        public VimException(string message)
            : base(message)
        {
        }
    }
}

namespace VMware.Interfaces.Logger
{
    using System.Diagnostics;

    public class CallInfo
    {
        public string ComponentName { get; set; }

        public string FileName { get; set; }

        public int LineNumber { get; set; }

        public string MethodName { get; set; }
    }

    public delegate void TraceCallback(CallInfo callInfo, TraceEventType type, string message, params object[] args);

    public delegate void AssertCallback(CallInfo callInfo, bool condition, string message, params object[] args);

    /// <summary>
    /// Where the library sends its traces and asserts.
    /// </summary>
    public static class Tracing
    {
        private static TraceCallback trace;

        public static void Initialize(TraceCallback traceCallback, AssertCallback assertCallback, AssertCallback debugAssertCallback)
        {
            trace = traceCallback;
        }

        internal static void Trace(string method, string message, params object[] args)
        {
            trace?.Invoke(new CallInfo { ComponentName = "VSphere", FileName = "VSphereStandIn.cs", MethodName = method }, TraceEventType.Verbose, message, args);
        }
    }
}

namespace VMware.VSphere.Management.Common
{
    using System.Collections.Generic;
    using System.Linq;
    using VMware.Interfaces.Contracts.Generated;
    using VMware.Interfaces.ExceptionHandling;
    using VMware.Interfaces.Models;

    public class ManagedObjectReference : IManagedObjectReference
    {
        public string Type { get; set; }

        public string Value { get; set; }
    }

    public class HostSystem : IHostSystem, IDatacenter
    {
        public string Name { get; set; }

        public string Datacenter { get; set; }

        string IDatacenter.Name => this.Datacenter;
    }

    public class VirtualMachine : IVirtualMachine
    {
        public string InstanceUuid { get; set; }

        public string Name { get; set; }

        public string Annotation { get; set; }

        public string PowerState { get; set; } = "poweredOn";

        public string HostName { get; set; }

        public List<VirtualMachineSnapshotTree> Snapshots { get; set; } = new List<VirtualMachineSnapshotTree>();

        IManagedObjectReference IVirtualMachine.Host => new ManagedObjectReference { Type = "HostSystem", Value = this.HostName };

        internal VirtualMachine View()
        {
            var view = (VirtualMachine)this.MemberwiseClone();
            view.Snapshots = this.Snapshots.ToList();
            return view;
        }
    }

    /// <summary>
    /// The estate that the stand-in serves.
    /// </summary>
    public class Inventory
    {
        public string User { get; set; }

        public string Password { get; set; }

        public List<HostSystem> Hosts { get; set; } = new List<HostSystem>();

        public List<VirtualMachine> Vms { get; set; } = new List<VirtualMachine>();

        internal VirtualMachine Vm(string instanceUuid)
        {
            return this.Vms.FirstOrDefault(v => v.InstanceUuid == instanceUuid)
                ?? throw new VimException("ManagedObjectNotFound: virtual machine " + instanceUuid);
        }

        internal HostSystem Host(string name)
        {
            return this.Hosts.FirstOrDefault(h => h.Name == name)
                ?? throw new VimException("ManagedObjectNotFound: host " + name);
        }
    }
}

namespace VMware.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using VMware.Interfaces.Contracts.Generated;
    using VMware.Interfaces.Logger;
    using VMware.Interfaces.Models;
    using VMware.VSphere.Management.Common;

    public interface IVMwareClient
    {
        VmOperations VmOpts { get; }

        HostOperations HostOpts { get; }

        DataCenterOperations DataCenterOpts { get; }
    }

    public class VmOperations
    {
        private readonly Inventory inventory;

        internal VmOperations(Inventory inventory)
        {
            this.inventory = inventory;
        }

        public IVirtualMachine GetVmViewByInstanceUuid(string instanceUuid)
        {
            lock (this.inventory)
            {
                return this.inventory.Vms.FirstOrDefault(v => v.InstanceUuid == instanceUuid)?.View();
            }
        }

        public void ReconfigureVm(IVirtualMachine vm, VirtualMachineConfigSpec spec)
        {
            lock (this.inventory)
            {
                var target = this.inventory.Vm(vm.InstanceUuid);
                target.Name = spec.Name ?? target.Name;
                target.Annotation = spec.Annotation ?? target.Annotation;
            }
        }

        /// <summary>
        /// The memory and quiesce arguments are ignored in this stub, and the snapshot only joins
        /// the list. In vSphere, memory saves the running machine's memory with the snapshot and
        /// quiesce asks VMware Tools to quiesce the guest file system first.
        /// </summary>
        public void CreateSnapshot(IVirtualMachine vm, string name, string description, bool memory, bool quiesce)
        {
            lock (this.inventory)
            {
                this.inventory.Vm(vm.InstanceUuid).Snapshots.Add(new VirtualMachineSnapshotTree { Name = name, Description = description });
                Tracing.Trace("CreateSnapshot", "Snapshot {0} created on {1}.", name, vm.InstanceUuid);
            }
        }

        public List<VirtualMachineSnapshotTree> GetSnapshotInfo(IVirtualMachine vm, string name)
        {
            lock (this.inventory)
            {
                return this.inventory.Vm(vm.InstanceUuid).Snapshots.Where(s => s.Name == name).ToList();
            }
        }

        /// <summary>
        /// The removeChildren and consolidate arguments are ignored in this stub, so only the given
        /// snapshot object leaves the list, matched by reference. In vSphere, setting
        /// removeChildren also removes the snapshot's whole subtree.
        /// </summary>
        public void RemoveSnapshot(IVirtualMachine vm, VirtualMachineSnapshotTree snapshot, bool removeChildren, bool consolidate)
        {
            lock (this.inventory)
            {
                this.inventory.Vm(vm.InstanceUuid).Snapshots.Remove(snapshot);
            }
        }

        public void UpdateVmView(IVirtualMachine vm)
        {
            lock (this.inventory)
            {
                var view = (VirtualMachine)vm;
                var current = this.inventory.Vm(vm.InstanceUuid);
                view.Name = current.Name;
                view.Annotation = current.Annotation;
                view.PowerState = current.PowerState;
                view.HostName = current.HostName;
                view.Snapshots = current.Snapshots.ToList();
            }
        }

        public void PowerOff(IVirtualMachine vm, TimeSpan timeout, bool force)
        {
            lock (this.inventory)
            {
                this.inventory.Vm(vm.InstanceUuid).PowerState = "poweredOff";
            }
        }
    }

    public class HostOperations
    {
        private readonly Inventory inventory;

        internal HostOperations(Inventory inventory)
        {
            this.inventory = inventory;
        }

        public IHostSystem GetHostView(IManagedObjectReference hostRef)
        {
            lock (this.inventory)
            {
                return this.inventory.Host(hostRef.Value);
            }
        }
    }

    public class DataCenterOperations
    {
        private readonly Inventory inventory;

        internal DataCenterOperations(Inventory inventory)
        {
            this.inventory = inventory;
        }

        public IDatacenter GetDatacenterFromVmView(IVirtualMachine vm)
        {
            lock (this.inventory)
            {
                return this.inventory.Host(this.inventory.Vm(vm.InstanceUuid).HostName);
            }
        }
    }
}

namespace VMware.VSphere.Management
{
    using System;
    using System.IO;
    using Newtonsoft.Json;
    using VMware.Interfaces;
    using VMware.Interfaces.ExceptionHandling;
    using VMware.VSphere.Management.Common;

    public class VSphereManagementClient : IVMwareClient
    {
        private static Inventory inventory;

        private VSphereManagementClient(Inventory estate)
        {
            this.VmOpts = new VmOperations(estate);
            this.HostOpts = new HostOperations(estate);
            this.DataCenterOpts = new DataCenterOperations(estate);
        }

        public VmOperations VmOpts { get; }

        public HostOperations HostOpts { get; }

        public DataCenterOperations DataCenterOpts { get; }

        /// <summary>
        /// Sets the estate that the clients serve; by default it is read from VSPHERE_INVENTORY.
        /// </summary>
        public static Inventory Inventory
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("VSPHERE_INVENTORY");
                return inventory ?? (inventory = string.IsNullOrEmpty(path) ? new Inventory() : JsonConvert.DeserializeObject<Inventory>(File.ReadAllText(path)));
            }

            set
            {
                inventory = value;
            }
        }

        /// <summary>
        /// The address goes only into the error text and no connection is opened, unlike a real
        /// client, which logs in to the server at that address.
        /// </summary>
        public static IVMwareClient GetClient(string address, string user, string password)
        {
            var estate = Inventory;
            if (estate.User != user || estate.Password != password)
            {
                throw new VimException("InvalidLogin: cannot complete login to " + address + " due to an incorrect user name or password.");
            }

            return new VSphereManagementClient(estate);
        }
    }
}
