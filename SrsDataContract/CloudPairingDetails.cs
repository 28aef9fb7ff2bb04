using System;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// This Entity holds the settings associated with recovery and paired clouds
    /// </summary>
    [DataContract]
    [System.Obsolete("For GA backward compatibility")]
    public class CloudPairingDetails : BaseSrsDataContract
    {

        #region Constructors

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public CloudPairingDetails()
        {
        }

        #endregion Constructors

        #region Properties


        /// <summary>
        /// Recovery Cloud Id.
        /// </summary>
        [DataMember]
        public string RecoveryCloudId { get; set; }

        /// <summary>
        /// Recovery Vmm cloud Id.
        /// </summary>
        [DataMember]
        public string RecoveryCloudVmmId { get; set; }

        /// <summary>
        /// Number of Recovery points to be created.
        /// </summary>  
        [DataMember]
        public int NosOfRps { get; set; }
        
        /// <summary>
        /// Frequency of application consistent points
        /// </summary>
        [DataMember]
        public int AppConsistencyFreq { get; set; }

        /// <summary>
        /// True if compression is enabled, else false.
        /// </summary>
        [DataMember]
        public bool IsCompressionEnabled { get; set; }

        /// <summary>
        /// True if encryption is enabled, else false.
        /// Encryption is switched to a system controlled setting and hence this is no more used.
        /// </summary>
        [DataMember]
        [System.Obsolete("For M3 backward compatibility.")]
        public bool IsEncryptionEnabled { get; set; }

        /// <summary>
        /// Online/Offline IR setting.
        /// </summary>
        [DataMember]
        public bool IsOnlineIr { get; set; }
      
        /// <summary>
        /// Schedule time for sending replica if Online IR is on.
        /// </summary>
        [DataMember]
        public TimeSpan? OnlineIrStartTime { get; set; }

        /// <summary>
        /// Offline IR import path.
        /// </summary>
        [DataMember]
        public string OfflineIrImportPath { get; set; }

        /// <summary>
        /// Offline IR export path.
        /// </summary>
        [DataMember]
        public string OfflineIrExportPath { get; set; }

        /// <summary>
        /// Primary site http port.
        /// </summary>
        [DataMember]
        public ushort PrimaryHttpPort { get; set; }

        /// <summary>
        /// Primary site https port.
        /// </summary>
        [DataMember]
        public ushort PrimaryHttpsPort { get; set; }

        /// <summary>
        /// Recovery site http port.
        /// </summary>
        [DataMember]
        public ushort RecoveryHttpPort { get; set; }

        /// <summary>
        /// Recovery site https port.
        /// </summary>
        [DataMember]
        public ushort RecoveryHttpsPort { get; set; }

        /// <summary>
        /// Replication interval in seconds.
        /// </summary>
        [DataMember]
        public ushort ReplicationInterval { get; set; }

        /// <summary>
        /// Pairing status.
        /// </summary>
        [DataMember]
        public string PairingStatus { get; set; }

        /// <summary>
        /// Replication authentication type.
        /// </summary>
        [DataMember(Order = 2)]
        public ushort AllowedAuthenticationType { get; set; }

        #endregion Properties

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("RecoveryCloudVmmId: " + this.RecoveryCloudVmmId);
            stringBuilder.AppendLine("RecoveryCloudId: " + this.RecoveryCloudId);
            stringBuilder.AppendLine("NosOfRps: " + this.NosOfRps.ToString());
            stringBuilder.AppendLine("AppConsistencyFreq: " + this.AppConsistencyFreq.ToString());
            stringBuilder.AppendLine("IsOnlineIr: " + this.IsOnlineIr.ToString());
            stringBuilder.AppendLine("OfflineIrImportPath: " + this.OfflineIrImportPath);
            stringBuilder.AppendLine("OfflineIrExportPath: " + this.OfflineIrExportPath);
            stringBuilder.AppendLine("ReplicationInterval: " + this.ReplicationInterval.ToString());
            stringBuilder.AppendLine("PairingStatus: " + this.PairingStatus);
            stringBuilder.AppendLine("AllowedAuthenticationType: " + AllowedAuthenticationType.ToString());
            return stringBuilder.ToString();
        }
    }
}
