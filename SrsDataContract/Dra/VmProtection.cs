/*
 * Data contracts for protecting virtual machines and reporting changes to their environment.
 * VmProtectionAction names a VM by its several identifiers together with the action to take.
 * VmEnvironmentChangeDetails describes a VM's NICs, disks, OS and provider data, and marks itself
 * as a VM fabric element. Both VmProtectionAction and VmEnvironmentChangeDetails resolve DraId to
 * VmmId when no value was set. The remaining types are inputs and outputs for protection
 * requirement queries and for attribute refresh, which batches requirement inputs and returns a
 * list of outputs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SrsDataContract;

namespace SrsDataContract.Dra
{
    [DataContract]
    public class VmProtectionAction : BaseSrsDataContract
    {
        /// <summary>
        /// Backing store for DraId; null means DraId falls back to VmmId.
        /// </summary>
        private string draId;

        /// <summary>
        /// DraId is read through its property, so the output shows the VmmId fallback when no DraId
        /// was set.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();

            sb.AppendLine("Name: " + this.Name);
            sb.AppendLine("Id: " + this.Id);
            sb.AppendLine("VmmId: " + this.VmmId);
            sb.AppendLine("CloudId: " + this.CloudId);
            sb.AppendLine("ProtectionUnitId: " + this.ProtectionUnitId);
            sb.AppendLine("HvHostId: " + this.HvHostId);
            sb.AppendLine("HvHostVmId: " + this.HvHostVmId);
            sb.AppendLine("ReplicationProviderId: " + this.ReplicationProviderId);
            sb.AppendLine("DraId: " + this.DraId);

            return sb.ToString();
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string CloudId { get; set; }

        [DataMember]
        public string ProtectionUnitId { get; set; }

        [DataMember]
        public string HvHostId { get; set; }

        [DataMember]
        public string HvHostVmId { get; set; }

        [DataMember]
        public ProtectionAction ProtectionAction { get; set; }

        [DataMember]
        public string ReplicationProviderId { get; set; }

        [DataMember(Order = 2)]
        public string FabricReplicationGroupId { get; set; }

        [DataMember(Order = 3)]
        public string ProviderBlob { get; set; }

        /// <summary>
        /// Example: with VmmId "v1" and no value set, DraId returns "v1". The serializer writes
        /// that resolved value and a deserialized copy sets it explicitly, so on the copy DraId no
        /// longer follows later changes to VmmId. Assigning null restores the fallback.
        /// </summary>
        [DataMember(Order = 4)]
        public string DraId
        {
            get { return draId ?? VmmId; }
            set { draId = value; }
        }

        [DataMember(Order = 4)]
        public string ProtectionProfileId { get; set; }

        [DataMember(Order = 5)]
        public string FabricObjectId { get; set; }

        /// <summary>
        /// Never serialized, so a deserialized instance always has null here.
        /// </summary>
        [IgnoreDataMember]
        public string ArmResourceName { get; set; }
    }

    /// <summary>
    /// Unlike its neighbours, this type does not derive from BaseSrsDataContract.
    /// </summary>
    [DataContract]
    public class OperatingSystemDetails
    {
        [DataMember]
        public string OSType { get; set; }

        [DataMember]
        public string ProductType { get; set; }

        [DataMember]
        public string OSEdition { get; set; }

        [DataMember]
        public string OSVersion { get; set; }

        [DataMember]
        public int OSMajorVersion { get; set; }

        [DataMember]
        public int OSMinorVersion { get; set; }

        /// <summary>
        /// The major and minor numbers are printed separately from the OSVersion string and are not
        /// derived from it.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();

            sb.AppendLine("OSType           :" + this.OSType);
            sb.AppendLine("ProductType      :" + this.ProductType);
            sb.AppendLine("OSEdition        :" + this.OSEdition);
            sb.AppendLine("OSVersion        :" + this.OSVersion);
            sb.AppendLine("OSMajorVersion   :" + this.OSMajorVersion.ToString());
            sb.AppendLine("OSMinorVersion   :" + this.OSMinorVersion.ToString());

            return sb.ToString();
        }
    }

    [DataContract]
    public class VmEnvironmentChangeDetails : BaseSrsDataContract, IFabricElement
    {
        /// <summary>
        /// Same fallback as in VmProtectionAction: a null value makes DraId return VmmId.
        /// </summary>
        private string draIdValue;

        public VmEnvironmentChangeDetails()
        {
            Initialize();
        }

        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string CloudId { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string HostId { get; set; }

        [DataMember]
        public string HvVmId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public List<VMNicDetails> Nics { get; set; }

        [DataMember]
        public Dictionary<string, string> ReplicationProviderEnvChangeData { get; set; }

        [DataMember]
        public string ProtectionUnitId { get; set; }

        [DataMember]
        public string ReplicationProviderId { get; set; }

        [DataMember(Order = 2)]
        public string VmConfigurationFileLocation { get; set; }

        /// <summary>
        /// As an int, Generation is 0 when the payload omits it.
        /// </summary>
        [DataMember(Order = 3)]
        public int Generation { get; set; }

        [DataMember(Order = 3)]
        public OperatingSystemDetails OSDetails { get; set; }

        [DataMember(Order = 3)]
        public List<VhdDetails> DiskDetails { get; set; }

        [DataMember(Order = 4)]
        public string DraId
        {
            get { return draIdValue ?? VmmId; }
            set { draIdValue = value; }
        }

        [DataMember(Order = 4)]
        public string FabricSpecificDetails { get; set; }

        [DataMember(Order = 5)]
        public string FabricObjectId { get; set; }

        [IgnoreDataMember]
        public string FabricElementType { get; private set; }

        /// <summary>
        /// The constructor does not run during DataContractSerializer deserialization, so this hook
        /// recreates the element type, the dictionary and the NIC list before members from the
        /// payload overwrite them.
        /// </summary>
        [OnDeserializing]
        void OnDeserializing(StreamingContext c)
        {
            Initialize();
        }

        /// <summary>
        /// DiskDetails and OSDetails are not created here, so they stay null unless assigned or
        /// supplied by the payload.
        /// </summary>
        void Initialize()
        {
            FabricElementType = FabricEventObjectType.Vm.ToString();
            ReplicationProviderEnvChangeData = new Dictionary<string, string>();
            Nics = new List<VMNicDetails>();
        }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();

            sb.AppendLine("Name             : " + this.Name);
            sb.AppendLine("Id               : " + this.Id);
            sb.AppendLine("VmmId            : " + this.VmmId);
            sb.AppendLine("CloudId          : " + this.CloudId);
            sb.AppendLine("HostId           : " + this.HostId);
            sb.AppendLine("Hyper-V VM Id    : " + this.HvVmId);
            sb.AppendLine("Fabric details   : " + this.FabricSpecificDetails);

            // A missing location adds no line, instead of a labelled empty line.
            if (this.VmConfigurationFileLocation != null)
            {
                sb.AppendLine("VmConfigurationFileLocation: " + this.VmConfigurationFileLocation);
            }

            // Nics starts non-null from Initialize, but a caller or the payload can set it to
            // null, so it is checked.
            if (this.Nics != null)
            {
                foreach (VMNicDetails nic in this.Nics)
                {
                    sb.AppendLine(string.Format(
                        "\tNicId: {0}, VMNetworkId: {1}, VMSubnet: {2}",
                        nic.NicId,
                        nic.VMNetworkId,
                        nic.VmSubnetName));
                }
            }

            if (this.DiskDetails != null)
            {
                foreach (VhdDetails disk in this.DiskDetails)
                {
                    // The DiskSize column shows MaxSizeMB, so the value is in megabytes.
                    sb.AppendLine(string.Format(
                        "\tVHDId: {0}, VHDName: {1}, DiskId: {2}, DiskSize: {3}",
                        disk.VHDId,
                        disk.VHDName,
                        disk.DiskId,
                        disk.MaxSizeMB));
                }
            }

            return sb.ToString();
        }
    }

    /// <summary>
    /// Identifies one VM for a requirements query; RefreshVmAttributesInput sends a list of these.
    /// </summary>
    [DataContract]
    public class VmProtectionRequirementsInput : BaseSrsDataContract
    {
        [DataMember]
        public string CloudId { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string ProtectionUnitId { get; set; }

        [DataMember]
        public string ReplicationProviderId { get; set; }

        [DataMember(Order = 2)]
        public string FabricObjectId { get; set; }
    }

    /// <summary>
    /// Pairs placement properties with an opaque provider blob kept as a string.
    /// </summary>
    [DataContract]
    public class VmProtectionRequirementsOutput : BaseSrsDataContract
    {
        [DataMember]
        public PlacementProperties PlacementProperties { get; set; }

        [DataMember]
        public string ReplicationProviderBlob { get; set; }
    }

    [DataContract]
    public class HvrProtectionRequirementsInput : BaseSrsDataContract
    {
        [DataMember]
        public bool OwnerUserRoleRequired { get; set; }
    }

    [DataContract]
    public class HvrProtectionRequirementsOutput : BaseSrsDataContract
    {
        /// <summary>
        /// Both role fields are raw byte arrays and are null unless set.
        /// </summary>
        [DataMember]
        public byte[] OwnerUserRoleHash { get; set; }

        [DataMember]
        public byte[] OwnerUserRoleEncrypted { get; set; }

        [DataMember]
        public string ReplicaId { get; set; }

        [DataMember(Order = 2)]
        public string OwnerAccountType { get; set; }

        [DataMember(Order = 2)]
        public int UserRoleProfile { get; set; }

        /// <summary>
        /// A Guid defaults to Guid.Empty when the payload omits it.
        /// </summary>
        [DataMember(Order = 2)]
        public Guid UserRoleId { get; set; }
    }

    [DataContract]
    public class RefreshVmAttributesInput : BaseSrsDataContract
    {
        /// <summary>
        /// Kept as a plain int; this type gives its values no meaning.
        /// </summary>
        [DataMember]
        public int AttributesToRefresh { get; set; }

        [DataMember]
        public List<VmProtectionRequirementsInput> ProtectionRequirementsInputList { get; set; }
    }

    [DataContract]
    public class RefreshVmAttributesOutput : BaseSrsDataContract
    {
        [DataMember]
        public List<VmProtectionRequirementsOutput> ProtectionRequirementsOutputList { get; set; }
    }
}
