namespace FabricAdapter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management;
    using SrsFabricManagers;

    /// <summary>
    /// A WMI object (an embedded instance or a method's result) seen as a fabric instance.
    /// </summary>
    internal class SimpleWmiInstanceBase : IInstanceBase
    {
        private readonly ManagementScope scope;

        protected SimpleWmiInstanceBase(ManagementBaseObject wmiObject, ManagementScope scope)
        {
            this.WmiObject = wmiObject;
            this.scope = scope;
        }

        public ManagementBaseObject WmiObject { get; }

        public object Scope
        {
            get { return this.scope; }
        }

        public string Text
        {
            get { throw new NotImplementedException(String.Format("Text not supported by instance type '{0}'.", GetType().Name)); }
        }

        public virtual object this[string key]
        {
            get { return this.WmiObject[key]; }
            set { this.WmiObject[key] = value; }
        }

        public bool ContainsKey(string key)
        {
            object value;
            return this.TryGetValue(key, out value);
        }

        public bool TryGetValue(string key, out object value)
        {
            try
            {
                value = this[key];
                return true;
            }
            catch (ManagementException)
            {
                value = null;
                return false;
            }
        }

        public static SimpleWmiInstanceBase GetInstance(ManagementBaseObject wmiObject, ManagementScope scope)
        {
            if (wmiObject == null)
            {
                return null;
            }

            return new SimpleWmiInstanceBase(wmiObject, scope);
        }
    }

    /// <summary>
    /// A WMI object that has a path: it can be written back, read again and have its methods called.
    /// </summary>
    internal class SimpleWmiInstance : SimpleWmiInstanceBase, IInstance
    {
        protected SimpleWmiInstance(ManagementObject wmiObjectExtended)
            : base(wmiObjectExtended, wmiObjectExtended.Scope)
        {
            this.WmiObjectExtended = wmiObjectExtended;
        }

        public ManagementObject WmiObjectExtended { get; }

        public string InstancePath
        {
            get { return this.WmiObjectExtended.Path.Path; }
        }

        public List<string> GetExtrinsicMethods()
        {
            throw new NotImplementedException(String.Format("GetExtrinsicMethods not supported by instance type '{0}'.", GetType().Name));
        }

        public void Refresh()
        {
            this.WmiObjectExtended.Get();
        }

        public virtual IInstanceBase ExecuteMethod(string method, Dictionary<string, object> args)
        {
            ManagementBaseObject inParameters = this.WmiObjectExtended.GetMethodParameters(method);
            foreach (var arg in args ?? new Dictionary<string, object>())
            {
                inParameters[arg.Key] = arg.Value;
            }

            return GetInstance(this.WmiObjectExtended.InvokeMethod(method, inParameters, null), this.WmiObjectExtended.Scope);
        }

        public List<IInstance> GetRelatedInstances(string relatedClass)
        {
            return ToInstances(this.WmiObjectExtended.GetRelated(relatedClass));
        }

        public List<IInstance> GetRelatedInstances(string relatedClass, string relationshipClass)
        {
            return ToInstances(this.WmiObjectExtended.GetRelated(relatedClass, relationshipClass, null, null, null, null, false, null));
        }

        private static List<IInstance> ToInstances(ManagementObjectCollection related)
        {
            return related.Cast<ManagementObject>().Select(o => (IInstance)new SimpleWmiInstance(o)).ToList();
        }
    }

    /// <summary>
    /// The protected Hyper-V host's settings: the container that its VMs belong to.
    /// </summary>
    internal static class Settings
    {
        public static string ContainerId { get; set; }
    }

    /// <summary>
    /// The protected Hyper-V host, which hosts every VM.
    /// </summary>
    internal static class FabricManagement
    {
        public static IHostingComputerSystem HostInstance { get; set; }
    }
}

namespace SrsFabricAdapter
{
    /// <summary>
    /// Names of the Hyper-V WMI classes that the adapter works with.
    /// </summary>
    public static class WmiClassNames
    {
        public const string ReplicationService = "Msvm_ReplicationService";
    }
}

namespace Microsoft.Azure.SiteRecovery
{
    using System.Xml;

    public static class XmlDocumentExtensions
    {
        /// <summary>
        /// Reads a property of a WMI embedded instance in CIM-XML
        /// (INSTANCE/PROPERTY[@NAME]/VALUE); null when the property or its value is missing.
        /// </summary>
        public static string FetchPropertyValue(this XmlDocument document, string propertyName)
        {
            foreach (XmlElement property in document.GetElementsByTagName("PROPERTY"))
            {
                if (property.GetAttribute("NAME") == propertyName)
                {
                    return property["VALUE"]?.InnerText;
                }
            }

            return null;
        }
    }
}
