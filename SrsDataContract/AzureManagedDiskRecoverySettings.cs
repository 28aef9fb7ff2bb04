/*
 * Holds recovery settings for one managed disk, serialized under the contract name
 * AzureDiskRecoverySettings instead of the class name, in the SrsReplicationProviders namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract(
        Name = "AzureDiskRecoverySettings",
        Namespace = "http://schemas.datacontract.org/2004/07/SrsReplicationProviders")]
    public class AzureManagedDiskRecoverySettings
    {
        [DataMember]
        public string diskName { get; set; }

        [DataMember]
        public string ManagedDiskFailoverGivenName { get; set; }

        [DataMember]
        public string ManagedDiskTestFailoverGivenName { get; set; }

        [DataMember]
        public string TargetManagedDiskId { get; set; }

        /// <summary>
        /// Order 2 puts Tags after the unordered members, which the serializer writes first in
        /// alphabetical order.
        /// </summary>
        [DataMember(Order = 2)]
        public Dictionary<string, string> Tags { get; set; }
    }
}
