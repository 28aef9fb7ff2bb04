/*
 * Stand-in for System.Management (WMI), a Windows host that Mono does not implement. It keeps WMI
 * objects in memory: a scope is an in-memory repository, an object is a bag of properties, and
 * Put/Get write and read the object under its path in its scope. The repository has no providers,
 * so an extrinsic method call is refused as WMI refuses a method that the class lacks.
 */
namespace System.Management
{
    using System.Collections.Generic;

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

        public override string ToString() => this.Path;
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
            throw new ManagementException("Method not supported: " + methodName + " on " + this.Path.Path);
        }
    }
}
