using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SrsFabricManagers;
using SrsDataContract.Dra;

/// <summary>
///      Implementation of <see cref="IVirtualMachine" /> supporting only basic properties and method invocations.
/// </summary>
[ExcludeFromCodeCoverage]
internal class SimpleVmInstance : IVirtualMachine
{
    /// <summary>
    ///     Local details for the stored properties of this instance.
    /// </summary>
    private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
    public string IpAddress { get; set; }
    public string OsType { get; set; }
    public bool AgentInstalled { get; set; }
    public string FriendlyName { get; set; }
    public string FabricManagedId { get; set; }
    public string VirtualizationPlatformManagedId { get; set; }
    public string ContainerId { get; set; }
    public string DiscoveryType { get; set; }

    public IHostingComputerSystem HostingComputerSystem
    {
        get { throw new NotImplementedException(); }
    }

    public object Scope
    {
        get { throw new NotImplementedException(); }
    }

    public string Text
    {
        get { throw new NotImplementedException(); }
    }

    public bool IsHighlyAvailable
    {
        get { throw new NotImplementedException(); }
    }

    public OperatingSystemDetails OperatingSystemDetails
    {
        get { throw new NotImplementedException(); }
    }

    public string InstancePath
    {
        get { throw new NotImplementedException(); }
    }

    /// <summary>
    ///     Accesses the specified key within the properties for this instance.
    /// </summary>
    /// <param name="key">The key being created or accessed.</param>
    /// <returns>The value stored for the specified property.</returns>
    public object this[string key]
    {
        get
        {
            return properties[key];
        }

        set
        {
            properties[key] = value;
        }
    }

    public void SetValue(string key, object value)
    {
        this[key] = value;
    }

    public bool ContainsKey(string key)
    {
        return properties.ContainsKey(key);
    }

    public bool TryGetValue(string key, out object value)
    {
        return properties.TryGetValue(key, out value);
    }

    public List<IVirtualHardDisk> GetVirtualHardDisks()
    {
        throw new NotImplementedException();
    }

    public List<string> GetExtrinsicMethods()
    {
        throw new NotImplementedException();
    }

    public void Refresh()
    {
        throw new NotImplementedException();
    }

    public IInstanceBase ExecuteMethod(string method, Dictionary<string, object> args)
    {
        throw new NotImplementedException();
    }

    public List<IInstance> GetRelatedInstances(string className)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    ///     Unused implementation method
    /// </summary>
    /// <returns>This method is not supported and will always throw a <see cref="NotImplementedException" />.</returns>
    public List<IInstance> GetRelatedInstances(string relatedClass, string relationshipClass)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    ///     Unused implementation method
    /// </summary>
    /// <returns>This method is not supported and will always throw a <see cref="NotImplementedException" />.</returns>
    public List<string> GetNicIds()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    ///     Unused implementation method
    /// </summary>
    /// <returns>This method is not supported and will always throw a <see cref="NotImplementedException" />.</returns>
    public int GetConnectedVmNicsCount()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    ///     Unused implementation method
    /// </summary>
    /// <returns>This method is not supported and will always throw a <see cref="NotImplementedException" />.</returns>
    public Version GetVersion()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    ///     Unused implementation method
    /// </summary>
    /// <returns>This method is not supported and will always throw a <see cref="NotImplementedException" />.</returns>
    public TimeSpan GetUpTime()
    {
        throw new NotImplementedException();
    }
}
