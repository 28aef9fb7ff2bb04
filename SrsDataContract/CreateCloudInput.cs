using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// DataContract of CreateCloudInput
    /// </summary>
    [DataContract]
    public class CreateCloudInput
    {
        #region Properties

        /// <summary>
        /// Fabric Id.
        /// </summary>
        [DataMember]
        public string FabricId { get; set; }

        /// <summary>
        /// Container Id.
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }

        /// <summary>
        /// Name of the V2a Cloud Arm Resource.
        /// </summary>
        [DataMember]
        public string ArmResourceName { get; set; }

        /// <summary>
        /// Map of replication provider Ids and config blobs
        /// </summary>
        [DataMember]
        public Dictionary<string, string> ProviderSettingsInputMap { get; set; }

        #endregion Properties
        public override string ToString()
        {   
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("FabricId         : " + FabricId);
            stringBuilder.AppendLine("ContainerId      : " + ContainerId);
            stringBuilder.AppendLine("ArmResourceName  : " + ArmResourceName);
            if (ProviderSettingsInputMap != null)
            {
                foreach (var pair in ProviderSettingsInputMap)
                {
                    stringBuilder.AppendLine("ReplicationProviderId: " + pair.Key);
                    stringBuilder.AppendLine("ProviderBlob         : " + pair.Value);
                }
            }
            return stringBuilder.ToString();
        }
    }
}
