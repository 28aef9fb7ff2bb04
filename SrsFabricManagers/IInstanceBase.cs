namespace SrsFabricManagers
{
    /// <summary>
    /// Represents a base level Instance in a Fabric Manager
    /// </summary>
    public interface IInstanceBase
    {
        /// <summary>
        /// Gets the scope of this instance
        /// </summary>
        object Scope { get; }

        /// <summary>
        /// Gets a string representation of this instance
        /// </summary>
        string Text { get; }

        /// <summary>
        /// Gets the value associated with a key
        /// </summary>
        /// <param name="key">The key to lookup</param>
        /// <returns>The value of the key</returns>
        object this[string key] { get; set; }
        /// <summary>
        /// Determines if the instance contains a key.
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <returns>True if the associated is found, or else False.</returns>
        bool ContainsKey(string key);
        /// <summary>
        /// Determines if the instance contains a key and returns th value if the key
        /// is found.
        /// </summary>
        /// <param name="key">The key to search for</param>
        /// <param name="value">The value of key.</param>
        bool TryGetValue(string key, out object value);
    }

}
