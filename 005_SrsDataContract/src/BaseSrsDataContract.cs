using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Base Srs Data Contract.
    /// </summary>
    [DataContract]
    public class BaseSrsDataContract
    {
        /// <summary>
        /// Version. Sample values are 2.0.0.0 and 2.0.0.1. Represents the
        /// version of the data contract for sure. 
        /// </summary>
        [Obsolete("Usage never materialized. We go by DRA version checks and not contract versions. Do not use.")]
        [DataMember(Name = "Version")]
        private Version version;

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public BaseSrsDataContract()
        {
            // Create the version with which this object is being created.
            this.version = ServiceConstants.M5Version;

            // Instantiate the property bag in all cases. This is required by the serialization model.
            this.PropertyBag = new Dictionary<string, object>();
        }

        /// <summary>
        /// Data contract version number
        /// </summary>
        public Version Version
        {
            get
            {
                return this.version;
            }
        }

        /// <summary>
        /// Each data contract class can contain a dictionary of data to it. We will
        /// serialize this dictionary at the tail end of our data contract.
        /// </summary>
        [Obsolete("Usage never materialized. We follow the practice of adding a new property when required as code has to be changed anyway. Do not use.")]
        [DataMember]
        public Dictionary<string, object> PropertyBag
        {
            get;
            set;
        }

        /// <summary>
        /// Helps us retrieve custom data from the data contract.
        /// </summary>
        /// <param name="key">Key to get corresponding item.</param>
        /// <returns>Corresponding item whose key matches with the input key.</returns>
        public object TryGetProperty(string key)
        {
            object returnValue = null;

            // It is okay if we don't find anything here.
            this.PropertyBag.TryGetValue(key, out returnValue);
            return returnValue;
        }

        /// <summary>
        /// Indexer to help manipulate the property bag.
        /// </summary>
        /// <param name="key">Key for the property.</param>
        /// <returns>Value of that property.</returns>
        public object this[string key]
        {
            set
            {
                this.PropertyBag[key] = value;
            }
        }
    }
}
