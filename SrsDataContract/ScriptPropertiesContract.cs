using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class ScriptPropertiesContract : BaseSrsDataContract
    {
        /// <summary>
        /// Path to the script
        /// </summary>
        [DataMember]
        public string Path;
        /// <summary>
        /// params to be passed to script
        /// </summary>
        [DataMember]
        public List<string> ScriptParams = new List<string>();
        /// <summary>
        /// Timeout in seconds
        /// </summary>
        [DataMember]
        public string Timeout;
    }
}
