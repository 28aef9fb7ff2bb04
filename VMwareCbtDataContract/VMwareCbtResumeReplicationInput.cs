using System.Runtime.Serialization;

namespace VMwareCbtDataContract
{
    /// <summary>
    /// Input for resume replication
    /// </summary>
    [DataContract]
    public class VMwareCbtResumeReplicationInput
    {
        /// <summary>
        /// Whether to delete migration resources (i.e forest protection) on resume replication
        /// </summary>
        [DataMember]
        public bool? DeleteMigrationResources { set; get; }

        /// <summary>
        /// Converts instance to a string
        /// </summary>
        /// <returns>Instance as a string</returns>
        public override string ToString()
        {
            System.Text.StringBuilder toStr = new System.Text.StringBuilder();
            toStr.AppendLine("DeleteMigrationResources  : " + DeleteMigrationResources);
            return toStr.ToString();
        }
    }
}
