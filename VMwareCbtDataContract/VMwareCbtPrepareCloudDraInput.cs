using System.Runtime.Serialization;

namespace VMwareCbtDataContract
{
    /// <summary>
    /// Input for preparing the cloud
    /// </summary>
    [DataContract]
    public class VMwareCbtPrepareCloudDraInput
    {
        /// <summary>
        /// ARM ID for the key vault
        /// </summary>
        [DataMember]
        public string KeyVaultId { set; get; }

        /// <summary>
        /// Key vault URI
        /// </summary>
        [DataMember]
        public string KeyVaultUri { set; get; }

        /// <summary>
        /// Name of the storage account
        /// </summary>
        [DataMember(Order = 2)]
        public string StorageAccountName { set; get; }

        /// <summary>
        /// Name of the storage container
        /// </summary>
        [DataMember(Order = 2)]
        public string StorageContainerName { set; get; }

        /// <summary>
        /// Dns name of the storage account
        /// </summary>
        [DataMember(Order = 2)]
        public string StorageBaseDnsName { set; get; }

        /// <summary>
        /// Minimum gateway agent version
        /// </summary>
        [DataMember(Order = 2)]
        public string MinGatewayAgentVersion { set; get; }

        /// <summary>
        /// Device storage account ARM ID
        /// </summary>
        [DataMember(Order = 3)]
        public string DeviceStorageAccountArmId { set; get; }
        
        /// <summary>
        /// Device ID
        /// </summary>
        [DataMember(Order = 3)]
        public string DeviceId { set; get; }

        /// <summary>
        /// Key vault container name prefix
        /// </summary>
        [DataMember(Order = 3)]
        public string KeyVaultContainerNamePrefix { set; get; }

        /// <summary>
        /// Converts instance to a string
        /// </summary>
        /// <returns>Instance as a string</returns>
        public override string ToString()
        {
            System.Text.StringBuilder toStr = new System.Text.StringBuilder();
            toStr.AppendLine("KeyVaultId                   : " + KeyVaultId);
            toStr.AppendLine("KeyVaultUri                  : " + KeyVaultUri);
            toStr.AppendLine("StorageAccountName           : " + StorageAccountName);
            toStr.AppendLine("StorageContainerName         : " + StorageContainerName);
            toStr.AppendLine("StorageBaseDnsName           : " + StorageBaseDnsName);
            toStr.AppendLine("MinGatewayAgentVersion       : " + MinGatewayAgentVersion);
            toStr.AppendLine("DeviceStorageAccountArmId    : " + DeviceStorageAccountArmId);
            toStr.AppendLine("DeviceId                     : " + DeviceId);
            toStr.AppendLine("KeyVaultContainerNamePrefix  : " + KeyVaultContainerNamePrefix);
            return toStr.ToString();
        }
    }
}
