using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Hvr Azure Host Specific Info
    /// </summary>
    [DataContract]
    public class HvrAzureHostDetails
    {
        [DataMember]
        public string MARSAgentVersion { get; set; }
    }
}
