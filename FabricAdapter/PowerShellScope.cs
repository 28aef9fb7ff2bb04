/*
 * Declares a public class whose only member is an empty parameterless constructor, so its
 * instances hold no state.
 */
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security;
using System.Security.Permissions;
using SrsFabricManagers;
using Enumerable = System.Linq.Enumerable;

namespace FabricAdapter
{
    public class PowerShellScope
    {

        /// <summary>
        /// Creates a scope.
        /// </summary>
        public PowerShellScope()
        {
        }
    }
}
