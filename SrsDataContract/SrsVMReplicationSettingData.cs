/*
 * Carries a VM's replication settings as public serializable fields, and ToString renders four of
 * them: recovery connection point, authentication type, compression flag and recovery port.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract]
    public class SrsVMReplicationSettingData : BaseSrsDataContract
    {
        /// <summary>
        /// These are public fields rather than properties; the DataContract serializer still
        /// includes each one because it carries DataMember.
        /// </summary>
        [DataMember]
        public Guid ParentID;

        [DataMember]
        public DateTime LastModifiedDate;

        [DataMember]
        public UInt16 ApplicationConsistencySnapshotInterval;

        [DataMember]
        public AuthenticationTypeContract AuthenticationType;

        [DataMember]
        public string CertificateThumbPrint;

        [DataMember]
        public Boolean CompressionEnabled;

        [DataMember]
        public string PrimaryConnectionPoint;

        [DataMember]
        public string PrimaryHostName;

        [DataMember]
        public string RecoveryConnectionPoint;

        [DataMember]
        public UInt16 RecoveryHistory;

        [DataMember]
        public string RecoveryHostSystem;

        /// <summary>
        /// UInt16 limits the port to the range 0 to 65535.
        /// </summary>
        [DataMember]
        public UInt16 RecoveryServerPortNumber;

        [DataMember]
        public UInt16 ReplicationInterval;

        /// <summary>
        /// ParentID, LastModifiedDate, the host names and the intervals are left out of this text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("RecoveryConnectionPoint: " + this.RecoveryConnectionPoint);
            // Enum ToString gives the member name, or the plain number when the value matches no
            // named member.
            stringBuilder.AppendLine("AuthenticationType: " + this.AuthenticationType.ToString());
            stringBuilder.AppendLine("CompressionEnabled: " + this.CompressionEnabled.ToString());
            stringBuilder.AppendLine("RecoveryServerPortNumber: " + this.RecoveryServerPortNumber.ToString());
            return stringBuilder.ToString();
        }
    }
}
