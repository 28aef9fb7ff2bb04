using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Class to hold VM configuration data - could be ovf or xml file data
    /// </summary>
    [DataContract]
    public class VmConfigData
    {
        // Name of the Vm Configuration file to be written. 
        [DataMember]
        public string FileName { get; set; }

        // Length of the data file to be transferred
        [DataMember]
        public ulong FileSize { get; set; }

        // Actual VM configuration file binary data
        [DataMember]
        public Byte[] ConfigData { get; set; }

        // Flag to indicate if this is a file for import work flow or failback create recovery Vm
        [DataMember]
        public bool IsConfigFileForImport { get; set; }
    }
}
