/*
 * Wraps a WMI cluster resource object. Its embedded PrivateProperties object is handed out wrapped
 * as a SimpleWmiInstanceBase and unwrapped back to the raw WMI object when assigned. ExecuteMethod
 * handles "Put" itself by saving the object and returning the resulting path in a
 * GenericResultInstance; every other method name goes to the base class.
 */
using System.Collections.Generic;
using System.Management;
using SrsFabricAdapter;
using SrsFabricManagers;

namespace FabricAdapter
{
    internal class MsClusterResourceInstance : SimpleWmiInstance
    {
        /// <summary>
        /// Protected, so outside code gets instances through the static GetInstance factory.
        /// </summary>
        protected MsClusterResourceInstance(ManagementObject wmiObjectExtended)
            : base(wmiObjectExtended)
        {
        }

        public override object this[string key]
        {
            get
            {
                if (key == "PrivateProperties")
                {
                    return SimpleWmiInstanceBase.GetInstance(
                        (ManagementBaseObject)base["PrivateProperties"],
                        this.WmiObjectExtended.Scope);
                }
                else
                {
                    return base[key];
                }
            }

            set
            {
                if (key == "PrivateProperties")
                {
                    // The value must be a SimpleWmiInstanceBase; any other type throws
                    // InvalidCastException.
                    base[key] = ((SimpleWmiInstanceBase)value).WmiObject;
                }
                else
                {
                    base[key] = value;
                }
            }
        }

        /// <summary>
        /// Maps a null WMI object to null instead of wrapping it.
        /// </summary>
        public static MsClusterResourceInstance GetInstance(ManagementObject wmiObject)
        {
            if (wmiObject == null)
            {
                return null;
            }

            return new MsClusterResourceInstance(wmiObject);
        }

        public override IInstanceBase ExecuteMethod(string method, Dictionary<string, object> args)
        {
            if (method == "Put")
            {
                // ManagementObject.Put commits the object and returns its ManagementPath, which is
                // exposed under the key InstancePath.
                return new GenericResultInstance()
                {
                    ["InstancePath"] = WmiObjectExtended.Put()
                };
            }

            return base.ExecuteMethod(method, args);
        }
    }
}
