using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class DRVMNetworkAdapter : BaseSrsDataContract
    {
        /// <summary>
        /// Network Adapter Id
        /// Deprecated - Use Id
        /// </summary>
        [IgnoreDataMember]
        private string id;

        /// <summary>
        /// MacCPManager has to use this property to send the ASR VMNetwork Id to the DRA.
        /// But just for backward compatibility, this property would store the Vmm VMNetworkId.
        /// This could be removed once switch to ASR VMNetwork Id is complete
        /// </summary>
        [IgnoreDataMember]
        private string primaryVmNetworkId;
        /// <summary>
        /// Backup used to pass the VmmNetworkName.
        /// Vmm can map from names to idvalues
        /// </summary>
        /// This could be removed once switch to ASR VMNetwork Id is complete
        [IgnoreDataMember]
        private string primaryVmNetworkName;

        /// <summary>
        /// Backup used to pass the VmmNetworkId to NetworkOptimizationDRA.
        /// But, it is not removed immediately to ensure backward compatibility for VMM DRA
        /// Id values are different in VMM and HyperV, so this would not work with HyperV when ASR sends HyperV network id.
        /// </summary>
        [IgnoreDataMember]
        private string recoveryVmNetworkId;

        #region Obsoleted Members for Backward compatibility
        // The following properties are should not be used and are removed from public place
        // to prevent misuse. Only for backward compatibility are these properties private.
        //
        [DataMember]
        [Obsolete("Use Id instead. This is maintained to support backward compat of DRAs older than 1512." +
                          "Older DRA sends this up as a public property. Making it private to prevent further usage.")]
        private Guid NicId { get; set; }

        [DataMember]
        [Obsolete("Use PrimaryVmNetworkName instead. This is maintained to support backward compat of DRAs older than 1512." +
                          "Older DRA sends this up as a public property. Making it private to prevent further usage.")]
        private string VMNetworkName { get; set; }

        [DataMember]
        [Obsolete("Use PrimaryVmNetworkId instead. This is maintained to support backward compat of DRAs older than 1512." +
                          "Older DRA sends this up as a public property. Making it private to prevent further usage.")]
        private Guid VMNetworkId { get; set; }

        [DataMember]
        [Obsolete("Use RecoveryVmNetworkId instead. This is maintained to support backward compat of DRAs older than 1512." +
                          "Older DRA sends this up as a public property. Making it private to prevent further usage.")]
        private Guid RecoveryVMNetworkId { get; set; }

        #endregion Obsoleted Members for Backward compatibility

        /// <summary>
        /// The MAC Address type (Dynamic/Static)
        /// </summary>
        [DataMember]
        public EthernetAddressType MACAddressType { get; set; }

        /// <summary>
        /// Static IPv4 Address Type
        /// </summary>
        /// Taken from HyperV since the order of declaration is different from VMM.
        [DataMember]
        public EthernetAddressType IP4AddressType { get; set; }

        /// <summary>
        /// Static IPv6 Address Type
        /// </summary>
        /// Taken from HyperV since the order of declaration is different from VMM.
        [DataMember]
        public EthernetAddressType IP6AddressType { get; set; }

        [DataMember]
        public NICType NICType { get; set; }

        [DataMember]
        public bool IsMACAddressSpoofingEnabled { get; set; }

        [DataMember]
        public bool IsVMNetworkOptimizationEnabled { get; set; }

        /// <summary>
        /// Whether VLAN is enabled.
        /// </summary>
        [DataMember]
        public bool IsVLanEnabled { get; set; }

        [DataMember]
        public ushort VLanId { get; set; }
        
        /// <summary>
        /// The MAC Address
        /// </summary>
        [DataMember]
        public byte[] EthernetAddress { get; set; }

        /// <summary>
        /// Vm Subnet Id
        /// </summary>
        /// This represents subnet id e.g. azurevms-vnet1/default and is different from VMSubnet ID 
        /// of VMM. (Guid in it represents the resource id of VM subnet. Example <type>/<subnetId>
        [DataMember]
        public string VmSubnetId { get; set; }

        /// <summary>
        /// Vm Subnet Name
        /// </summary>
        /// This is unique only under a vm network e.g. azurevms-vnet1/default.
        /// This contains the virtual network name as well like rguyefhs/vnet-a/Subnet-1, just subnet name.
        /// This is kept for backward compatibility.
        /// New clients should use VmNetworkName instead.
        [DataMember]
        public string VmSubnetName { get; set; }

        [DataMember]
        public string RecoveryVMNetworkName { get; set; }

        /// <summary>
        /// Target static IP address
        /// </summary>
        /// When user wants to provide only a static IP address for a NIC
        /// This property is used to indicate that and based on NICType
        /// static IP related memebers of DRVMNetworkAdapter would be populated,
        /// Recovery Network doesn't have static mapping configured.
        [DataMember(Order = 2)]
        public string StaticIPAddress { get; set; }

        /// <summary>
        /// Network Adapter Id
        /// </summary>
        [DataMember(Order = 3)]
        public string Id
        {
            get
            {
                return id ?? NicId.ToString();
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// VMNetwork Id on the primary VM's network adapter
        /// VMM: Primary VM's VMNetwork Id.
        /// HyperV: Network Id correpsonding to switch which the adapter is connected to.
        /// </summary>
        [DataMember(Order = 3)]
        public string PrimaryVmNetworkId
        {
            get
            {
                return primaryVmNetworkId ?? VMNetworkId.ToString();
            }
            set
            {
                primaryVmNetworkId = value;
            }
        }

        /// <summary>
        /// VMNetwork name on the primary VM's network adapter.
        /// This maps to <virtual-network-name>/<subnetname> for Azure
        /// </summary>

        [DataMember(Order = 3)]
        public string PrimaryVmNetworkName
        {
            get
            {
                return primaryVmNetworkName ?? VMNetworkName;
            }
            set
            {
                primaryVmNetworkName = value;
            }
        }


        /// <summary>
        /// The VMNetwork ID on Recovery Hosts' network adapter.
        /// This is HyperVNetwork if end point is HyperV and ASR VMNetwork is end point is HyperVSite
        /// </summary>
        [DataMember(Order = 3)]
        public string RecoveryVmNetworkId
        {
            get
            {
                return recoveryVmNetworkId ?? RecoveryVMNetworkId.ToString();
            }
            set
            {
                recoveryVmNetworkId = value;
            }
        }
    }
}
