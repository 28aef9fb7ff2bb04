using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class CloudDetails : BaseSrsDataContract
    {
        public CloudDetails()
        {
            this.StorageArrayDetails = new List<CloudToStorageArrayDetails>();
            AvailableReplicationProviders = new List<string>();
            this.PairingDetails = new List<PairingDetails>();
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("CloudName                : " + Name);
            stringBuilder.AppendLine("CloudId                  : " + Id);
            stringBuilder.AppendLine("VmmId                    : " + VmmId);
            stringBuilder.AppendLine("IsRecoveryCloud          : " + IsRecoveryCloud.ToString());
            stringBuilder.AppendLine("PairedCloudId            : " + PairedCloudId);
            stringBuilder.AppendLine("PairedCloudName          : " + PairedCloudName);
            stringBuilder.AppendLine("PairedVmmId              : " + PairedVmmId);
            stringBuilder.AppendLine("PairingStatus            : " + PairingStatus);
            stringBuilder.AppendLine("ProtectedVMCount         : " + ProtectedVMCount.ToString());
            stringBuilder.AppendLine("BlockUnpairingVMCount    : " + BlockUnpairingVMCount.ToString());
            stringBuilder.AppendLine("FabricProviderId         : " + FabricProviderId);
            stringBuilder.AppendLine("IsBackedByFabric         : " + IsBackedByFabric.ToString());

            stringBuilder.AppendLine("----------------------------");
            stringBuilder.AppendLine();

            stringBuilder.AppendLine("LogicalNetworkIDs");
            if (LogicalNetworkIDs != null && LogicalNetworkIDs.Count > 0)
            {
                foreach(string id in LogicalNetworkIDs)
                {
                    stringBuilder.AppendLine("\t" + id);
                }
            }
            else
            { stringBuilder.AppendLine("<None>"); }

            stringBuilder.AppendLine("----------------------------");
            stringBuilder.AppendLine();

            stringBuilder.AppendLine("Storage array details");
            if (this.StorageArrayDetails != null && this.StorageArrayDetails.Count > 0)
            {

                foreach (var storageArrayDetails in this.StorageArrayDetails)
                {
                    stringBuilder.AppendLine(storageArrayDetails.ToString());
                }
            }
            else
            {
                stringBuilder.AppendLine("<None>");
            }

            stringBuilder.AppendLine("----------------------------");
            stringBuilder.AppendLine();

            stringBuilder.AppendFormat("Pairing details (Total pairs: {0})", this.PairingDetails?.Count ?? 0);
            stringBuilder.Append(Environment.NewLine);
            if (this.PairingDetails != null && this.PairingDetails.Count > 0)
            {
                int index = 0;
                foreach (var pairingDetails in this.PairingDetails)
                {
                    stringBuilder.AppendFormat(" Pair {0}:", ++index);
                    stringBuilder.Append(Environment.NewLine);
                    stringBuilder.Append(pairingDetails.ToString());
                }
            }
            else
            {
                stringBuilder.AppendLine("<None>");
            }

            return stringBuilder.ToString();
        }

        [DataMember]
        /// <summary>
        /// Id of cloud
        /// </summary>
        public string Id { get; set; }

        [DataMember]
        /// <summary>
        /// Cloud name
        /// </summary>
        public string Name { get; set; }

        [DataMember]
        /// <summary>
        /// VMM Id to which cloud belongs to
        /// </summary>
        public string VmmId { get; set; }

        [DataMember]
        /// <summary>
        /// VMM display name to which cloud belongs to
        /// </summary>
        public string VmmName { get; set; }

        [DataMember]
        /// <summary>
        /// List of LogicalNetworkIDs in the cloud
        /// </summary>
        public List<string> LogicalNetworkIDs { get; set; }

        [DataMember]
        /// <summary>
        /// Attribute to denote if the cloud is a recovery cloud or not
        /// </summary>
        public bool? IsRecoveryCloud { get; set; }

        [DataMember]
        /// <summary>
        /// Paired cloud Id
        /// </summary>
        public string PairedCloudId { get; set; }

        [DataMember]
        /// <summary>
        /// Paired cloud Name
        /// </summary>
        public string PairedCloudName { get; set; }

        [DataMember]
        /// <summary>
        /// Paired VMM Id
        /// </summary>
        public string PairedVmmId { get; set; }

        [DataMember]
        /// <summary>
        /// Paired VMM Name
        /// </summary>
        public string PairedVmmName { get; set; }

        [DataMember]
        /// <summary>
        /// Cloud pairing status
        /// </summary>
        public string PairingStatus { get; set; }

        [DataMember]
        /// <summary>
        /// Capacity info for the cloud
        /// </summary>
        public CloudCapacityDetails CapacityDetails { get; set; }

        [DataMember]
        /// <summary>
        /// Known Protected VM count for a source cloud. This is reexamined during refresh before unpair is triggered.
        /// </summary>
        public int ProtectedVMCount { get; set; }

        [DataMember]
        /// <summary>
        /// Unprotected VM Count (as opposed to ProtectedVmCount) that block the unpairing of cloud
        /// </summary>
        public int BlockUnpairingVMCount { get; set; }

        /// <summary>
        /// List of Storage arrays and their individual details
        /// </summary>
        [DataMember(Order = 2)]
        public List<CloudToStorageArrayDetails> StorageArrayDetails { get; set; }

        /// <summary>
        /// List of all replication Providers available in the cloud to configure SRS for
        /// </summary>
        [DataMember(Order = 2)]
        public List<string> AvailableReplicationProviders { get; set; }

        /// <summary>
        /// All the pairing details.
        /// </summary>
        [DataMember(Order = 2)]
        public List<PairingDetails> PairingDetails { get; set; }

        /// <summary>
        /// Count of Known Protected RG  for a source cloud. Count denotes across pairings present in the cloud.
        /// </summary>
        [DataMember(Order = 3)]
        public int ProtectedRgCount { get; set; }

        /// <summary>
        /// Count of Known Unprotected RG  for a source cloud. Count denotes across pairings present in the cloud.
        /// </summary>
        [DataMember(Order = 3)]
        public int BlockUnpairingRgCount { get; set; }

        /// <summary>
        /// Unique Id to identify the fabric instance.
        /// </summary>
        [DataMember(IsRequired = false, Order = 4)]
        public string FabricProviderId { get; set; }

        /// <summary>
        /// Fabric support validated during on-boarding.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public bool IsBackedByFabric { get; set; }
    }
}
