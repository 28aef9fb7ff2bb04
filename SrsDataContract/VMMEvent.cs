namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using SrsDataContract.Dra;

    /// <summary>
    /// Used to communicate BLOB change notifications to the target DRA.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CloudInformation))]
    [KnownType(typeof(CloudCapacityDetails))]
    [KnownType(typeof(HvHostDetails))]
    [KnownType(typeof(HvClusterDetails))]
    [KnownType(typeof(HvHostGroupDetails))]
    [KnownType(typeof(VmDetails))]
    [KnownType(typeof(VmEnvironmentChangeDetails))]
    [KnownType(typeof(VMNetworkDetails))]
    [KnownType(typeof(InitialReplicationCompletionDetails))]
    [KnownType(typeof(LogicalNetworkDetails))]
    [KnownType(typeof(ClassificationDetails))]
    [KnownType(typeof(StorageArrayInformation))]
    [KnownType(typeof(StoragePoolInformation))]
    [KnownType(typeof(CloudToStoragePoolInformation))]
    [KnownType(typeof(LunInformation))]
    [KnownType(typeof(FabricReplicationGroupInformation))]
    [KnownType(typeof(SiteInformation))]
    [KnownType(typeof(DraFabricLayout))]
    [KnownType(typeof(DraFabricLayoutSignature))]
    [KnownType(typeof(DraFabricLayoutUpdate))]
    [KnownType(typeof(ProtectedEntityConfigurationUpdate))]
    [KnownType(typeof(ProtectedEntityFabricConfiguration))]
    [KnownType(typeof(FabricProtectedEntitySignature))]
    public class VMMEvent : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or Sets the type of the event.
        /// </summary>
        [DataMember]
        public VMMEventType EventType { get; set; }

        /// <summary>
        /// Gets or sets the object data.
        /// </summary>
        [DataMember]
        public object ObjectData { get; set; }

        /// <summary>
        /// Gets or sets the VMM id.
        /// </summary>
        [DataMember]
        public string VmmId { get; set; }

        /// <summary>
        /// Gets or sets the Subscription id.
        /// </summary>
        [DataMember]
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Gets or sets the DRA id.
        /// </summary>
        [IgnoreDataMember]
        public string DraId { get; set; }

        /// <summary>
        /// Gets or sets the fabric provider instance id.
        /// </summary>
        [IgnoreDataMember]
        public string FabricProviderId { get; set; }

        /// <summary>
        /// Gets or sets the layout update type.
        /// </summary>
        [IgnoreDataMember]
        public DraFabricLayoutUpdateType UpdateType { get; set; }
    }
}
