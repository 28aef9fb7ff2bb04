using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace VMwareCbtDataContract
{
    /// <summary>
    /// Datastore utilization details
    /// </summary>
    [DataContract]
    public class VMwareCbtDatastoreUtilizationDetails
    {
        /// <summary>
        /// Total Snapshots are supported
        /// </summary>
        [DataMember]
        public long? TotalSnapshotsSupported { set; get; }

        /// <summary>
        /// Total Snapshots Created
        /// </summary>
        [DataMember]
        public long? TotalSnapshotsCreated { set; get; }

        /// <summary>
        /// Name of datastore
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "dataStoreName")]
        public string DataStoreName { set; get; }


        /// <summary>
        /// Converts instance to a string
        /// </summary>
        /// <returns>Instance as a string</returns>
        public override string ToString()
        {
            System.Text.StringBuilder toStr = new System.Text.StringBuilder();
            toStr.AppendLine("TotalSnapshotsSupported          : " + TotalSnapshotsSupported);
            toStr.AppendLine("TotalSnapshotsCreated            : " + TotalSnapshotsCreated);
            toStr.AppendLine("DataStoreName                    : " + DataStoreName);

            return toStr.ToString();
        }
    }
}
