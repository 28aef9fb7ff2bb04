/*
 * Stand-in for System.Management (WMI), a Windows host that Mono does not implement. It keeps WMI
 * objects in memory: a scope is an in-memory repository, an object is a bag of properties, and
 * Put/Get write and read the object under its path in its scope. An association is a stored object
 * whose properties hold the paths of the objects that it joins; GetRelated follows them. The repository
 * has no providers, so an extrinsic method call is refused as WMI refuses a method that the class
 * lacks, but for Hyper-V's Msvm_ReplicationService.ModifyServiceSettings: as a plain stand-in for the
 * Hyper-V host, it writes its arguments onto the stored service's properties.
 */
namespace System.Management
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public class ManagementException : Exception
    {
        public ManagementException(string message)
            : base(message)
        {
        }
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            this.Path = path;
        }

        public string Path { get; }

        /// <summary>
        /// The class of the path, as Msvm_ReplicationService of \\host\root\virtualization\v2:Msvm_ReplicationService.Name="vmms".
        /// </summary>
        public string ClassName
        {
            get
            {
                string beforeKeys = this.Path.Split('=')[0];
                return beforeKeys.Substring(beforeKeys.LastIndexOf(':') + 1).Split('.')[0];
            }
        }

        public override string ToString() => this.Path;
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator() => this.objects.GetEnumerator();
    }

    public class EnumerationOptions
    {
    }

    public class ManagementScope
    {
        internal readonly Dictionary<string, Dictionary<string, object>> Repository = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);

        public ManagementScope(string path)
        {
            this.Path = new ManagementPath(path);
        }

        public ManagementPath Path { get; }
    }

    public class ManagementBaseObject
    {
        internal Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!this.Properties.TryGetValue(propertyName, out value))
                {
                    throw new ManagementException("Not found: " + propertyName);
                }

                return value;
            }

            set
            {
                this.Properties[propertyName] = value;
            }
        }
    }

    public class InvokeMethodOptions
    {
    }

    public class ManagementObject : ManagementBaseObject
    {
        public ManagementObject(ManagementScope scope, ManagementPath path, object options)
        {
            this.Scope = scope;
            this.Path = path;
        }

        public ManagementScope Scope { get; }

        public ManagementPath Path { get; }

        public ManagementPath Put()
        {
            this.Scope.Repository[this.Path.Path] = new Dictionary<string, object>(this.Properties, StringComparer.OrdinalIgnoreCase);
            return this.Path;
        }

        public void Get()
        {
            Dictionary<string, object> stored;
            if (!this.Scope.Repository.TryGetValue(this.Path.Path, out stored))
            {
                throw new ManagementException("Not found: " + this.Path.Path);
            }

            this.Properties = new Dictionary<string, object>(stored, StringComparer.OrdinalIgnoreCase);
        }

        public ManagementBaseObject GetMethodParameters(string methodName) => new ManagementBaseObject();

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            Dictionary<string, object> stored;
            if (methodName != "ModifyServiceSettings" || this.Path.ClassName != "Msvm_ReplicationService" || !this.Scope.Repository.TryGetValue(this.Path.Path, out stored))
            {
                throw new ManagementException("Method not supported: " + methodName + " on " + this.Path.Path);
            }

            foreach (KeyValuePair<string, object> argument in inParameters.Properties)
            {
                stored[argument.Key] = argument.Value;
            }

            var result = new ManagementBaseObject();
            result["ReturnValue"] = 0u;
            return result;
        }

        public ManagementObjectCollection GetRelated(string relatedClass)
        {
            return this.GetRelated(relatedClass, null, null, null, null, null, false, null);
        }

        /// <summary>
        /// The stored objects of the related class that a stored association of the relationship class
        /// joins to this object; a null class matches any.
        /// </summary>
        public ManagementObjectCollection GetRelated(string relatedClass, string relationshipClass, string relationshipQualifier, string relatedQualifier, string relatedRole, string thisRole, bool classDefinitionsOnly, EnumerationOptions options)
        {
            Func<string, string, bool> isOf = (path, className) => className == null || string.Equals(new ManagementPath(path).ClassName, className, StringComparison.OrdinalIgnoreCase);
            var related = new List<ManagementObject>();
            foreach (KeyValuePair<string, Dictionary<string, object>> association in this.Scope.Repository.Where(a => isOf(a.Key, relationshipClass)))
            {
                List<string> paths = association.Value.Values.OfType<string>().ToList();
                if (paths.Contains(this.Path.Path, StringComparer.OrdinalIgnoreCase))
                {
                    foreach (string path in paths.Where(p => !string.Equals(p, this.Path.Path, StringComparison.OrdinalIgnoreCase) && this.Scope.Repository.ContainsKey(p) && isOf(p, relatedClass)))
                    {
                        var relatedObject = new ManagementObject(this.Scope, new ManagementPath(path), null);
                        relatedObject.Get();
                        related.Add(relatedObject);
                    }
                }
            }

            return new ManagementObjectCollection(related);
        }
    }
}
