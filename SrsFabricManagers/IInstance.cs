namespace SrsFabricManagers
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents an instance of any fabric managed object
    /// </summary>
    public interface IInstance : IInstanceBase
    {
        /// <summary>
        /// Gets the instance path (like namespace\classname)
        /// </summary>
        string InstancePath { get; }

        /// <summary>
        /// Returns the available extrinsic methods on this instance
        /// </summary>
        /// <returns>List of available extrinsic methods</returns>
        List<string> GetExtrinsicMethods();

        /// <summary>
        /// Refreshes the values cached in the object. The values of this
        /// may go stale over time. Call this if you really want a fresh
        /// instance of this, but it should only be rarely required.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Executes an extrinsic method on the instance
        /// </summary>
        /// <param name="method">Method name</param>
        /// <param name="args">Argument for the method</param>
        /// <returns>Result of the method execution</returns>
        IInstanceBase ExecuteMethod(string method, Dictionary<string, Object> args);

        /// <summary>
        /// Gets all instances associated with this instance
        /// </summary>
        /// <param name="relatedClass">The kind of instances to retrieve</param>
        /// <returns>List of instances</returns>
        List<IInstance> GetRelatedInstances(string relatedClass);

        /// <summary>
        /// Gets all instances associcated with this instance
        /// </summary>
        /// <param name="relatedClass">The kind of instances to retrieve</param>
        /// <param name="relationshipClass">The relationship objects to use to get the related instances</param>
        /// <returns>List of instances</returns>
        List<IInstance> GetRelatedInstances(string relatedClass, string relationshipClass);
    }
}
