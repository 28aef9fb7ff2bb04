/*
 * Stores named values in a private dictionary, so a result can be returned through IInstanceBase
 * without a WMI object behind it. The indexer reads and writes that dictionary. ContainsKey and
 * TryGetValue probe the key through the indexer and treat any exception as "absent". Scope and
 * Text always throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Management;
using SrsFabricAdapter;
using SrsFabricManagers;

namespace FabricAdapter
{
    internal class GenericResultInstance : IInstanceBase
    {
        /// <summary>
        /// Uses the default ordinal, case-sensitive comparer, and assigning to an existing key
        /// overwrites its value.
        /// </summary>
        Dictionary<string, object> properties = new Dictionary<string, object>();

        public virtual object Scope
        {
            get { throw new NotImplementedException(String.Format("Scope not supported by instance type '{0}'.", GetType().Name)); }
            set { throw new NotImplementedException(String.Format("Scope not supported by instance type '{0}'.", GetType().Name)); }
        }

        public string Text
        {
            get { throw new NotImplementedException(String.Format("Text not supported by instance type '{0}'.", GetType().Name)); }
        }

        public virtual object this[string key]
        {
            get { return properties[key]; }
            set { properties[key] = value; }
        }

        public bool ContainsKey(string key)
        {
            // This goes through the virtual indexer, so a subclass override decides presence; a
            // missing key (KeyNotFoundException) or a null key (ArgumentNullException) ends up as
            // false.
            try
            {
                object obj = this[key];
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool TryGetValue(string key, out object value)
        {
            try
            {
                value = this[key];
                return true;
            }
            catch (Exception)
            {
                value = null;
                return false;
            }
        }
    }
}
