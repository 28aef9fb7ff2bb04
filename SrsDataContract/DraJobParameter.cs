/*
 * Carries the inputs and outputs of a DRA job as a string-keyed bag of arbitrary objects that
 * travels as XML through DataContractSerializer. Callers fill the bag with SetProperty, read it
 * back with GetProperty and cast the result, and move it across the wire with Serialize and the
 * static Deserialize. Both of these go through DataContractUtils<DraJobParameter>. Because the
 * bag's values are typed as object, the serializer can only write or read a value whose runtime
 * type it knows, so the class points its KnownType attribute at GetKnownTypes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// KnownType with a method name makes DataContractSerializer look up the static, parameterless
    /// GetKnownTypes on this class by reflection and add the types it returns to the known set;
    /// renaming or removing that method makes serialization of this type fail.
    /// </summary>
    [DataContract]
    [KnownType("GetKnownTypes")]
    public class DraJobParameter : BaseSrsDataContract
    {

        #region member variables

        /// <summary>
        /// Public field serialized as a data member: the dictionary travels as a list of key/value
        /// entries, and each value is written with its runtime type, which must be a primitive or
        /// one of GetKnownTypes. A payload without this member leaves the field null after reading,
        /// because DataContractSerializer does not run the constructor; GetProperty copes with
        /// null, but SetProperty needs a non-null bag.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> propertyBag;
        #endregion

        #region constructors

        /// <summary>
        /// Default DraJob Parameter constructor
        /// </summary>
        public DraJobParameter()
        {
            // Only direct construction reaches this line, so a new instance starts with an empty
            // bag.
            propertyBag = new Dictionary<string, object>();
        }
        #endregion

        /// <summary>
        /// Gets Type knowns to WCF DataContractSerializer
        /// </summary>
        /// <returns>
        /// List of types
        /// </returns>
        private static Type[] GetKnownTypes()
        {
            // Every runtime type that may sit in the bag, directly or inside another value, must
            // appear here; string, int and other primitives need no entry. A closed generic type
            // is a type of its own, so writing a List<VmDetails> needs that list type listed and
            // not only VmDetails. A new job input or output type that goes into the bag must be
            // added here, in the copy used on both the writing and the reading side.
            return new Type[] {
                typeof(List<string>),
                typeof(Dictionary<string, string>),
                typeof(SrsVMReplicationSettingData),
                typeof(AuthenticationTypeContract),
                typeof(StartIRContract),
                typeof(InitialReplicationTypeContract),
				typeof(VmPropertiesContract),
                typeof(ScriptPropertiesContract),
                typeof(PrepareHostForPairingDraJobInput),
                typeof(List<PrepareHostForPairingDraJobInput>),
                typeof(PrepareClusterForPairingDraJobInput),
                typeof(PrepareClusterForPairingDraJobOutput),
                typeof(List<PrepareClusterForPairingDraJobOutput>),
                typeof(PrepareHostGroupForPairingDraJobInput),
                typeof(PrepareHostGroupForPairingDraJobOutput),
                typeof(PairCloudDraJobInput),
                typeof(PairHostDraJobInput),
                typeof(List<PairHostDraJobInput>),
                typeof(PairClusterDraJobInput),
                typeof(List<PairClusterDraJobInput>),
                typeof(PairHostGroupDraJobInput),
                typeof(List<PairHostGroupDraJobInput>),
                typeof(UnpairCloudDraJobInput),
                typeof(UnpairHostDraJobInput),
                typeof(UnpairClusterDraJobInput),
                typeof(CleanupCloudDraJobInput),
                typeof(CleanupHostDraJobInput),
                typeof(CleanupClusterDraJobInput),
                typeof(HostLayoutInformation),
                typeof(ClusterLayoutInformation),
                typeof(List<HostLayoutInformation>),
                typeof(List<ClusterLayoutInformation>),
                typeof(DraJobErrors),
                typeof(DraJobError),
                typeof(List<DraJobError>),
                typeof(PlacementProperties),
                typeof(UpdateAuthorizationListJobInput),
                typeof(GetreplicaHostNameDraJobInput),
                typeof(GetreplicaHostNameDraOutput),
                typeof(InitialReplicationDetails),
                typeof(List<InitialReplicationDetails>),
                typeof(ReplicaConfigurationJobInput),
                typeof(FailoverOnSecondaryDraJobInput),
                typeof(FailoverOnSecondaryDraJobOutput),
                typeof(PrimaryHostnameDraJobOutput),
                typeof(WorkflowData),
                typeof(List<WorkflowData>),
				typeof(SrsVMDRState),
                typeof(DrProtectionStateAndError),
                typeof(DrProtectionStateAndErrorJobInput),
                typeof(List<DrProtectionStateAndErrorJobInput>),
                typeof(DisableHvrDraJobInput),
                typeof(RefreshCloudDetailsJobInput),
                typeof(RefreshCloudDetailsJobOutput),
                typeof(UpdateVMNicsDraJobInput),
                typeof(ReplicaConfigurationJobOutput),
                typeof(UpdateVMNicsDraJobOutput),
                typeof(TestNetworkCreationDraJobInput),
                typeof(TestNetworkCreationDraJobOutput),
                typeof(TestNetworkCleanupDraJobInput),
                typeof(TestNetworkCleanupDraJobOutput),
                typeof(VmPropertiesWithTestNetworkContract),
                typeof(TestNetworkCleanupDraJobOutput),
                typeof(ModifyCloudPairingSettingsDraJobInput),
                typeof(ModifyPairingSettingOnVMDraJobInput),
                typeof(RequestedReplicationState),
                typeof(ReplicationStateChangeJobInput),
                typeof(VmAction),
                typeof(SrsDataContract.Dra.ProtectionAction),
                typeof(TestVmIdDraJobOutput),
				typeof(VmPropertiesWithTestNetworkContract),
                typeof(VmDetails),
                typeof(List<VmDetails>),
                typeof(List<DraJobVMNicDetails>),
                typeof(PrepareForReverseReplicationJobInput),
                typeof(List<VmPropertiesContract>),
                typeof(FailoverPreflightCheckInput),
                typeof(List<PrevalidateVmFailoverPropertiesJobOutput>),
                typeof(ShutdownVmJobInput),
                typeof(PrepareVmPropertiesForFailback),
                typeof(List<PrepareVmPropertiesForFailback>),
                typeof(StartVmJobInput),
                typeof(List<ShutdownVmJobInput>),
                typeof(List<StartVmJobInput>),
                typeof(VMNetworkTypeForTestFailoverBase),
                typeof(DisconnectedVMNetworkTypeForTestFailover),
                typeof(CreateVMNetworkTypeForTestFailover),
                typeof(UseVMNetworkTypeForTestFailover),
                typeof(SrsDataContract.Dra.VmProtectionRequirementsInfo),
                typeof(List<SrsDataContract.Dra.VmProtectionRequirementsInfo>),
                typeof(SiteDetails),
                typeof(GetHVRStateJobOutput),
                typeof(GetReplicationStateJobInput),
                typeof(SrsDataContract.Dra.GetProtectionDetailsJobInput),
                typeof(SrsDataContract.Dra.ReplicationGroupDetails),
                typeof(SrsDataContract.Dra.GetProtectionDetailsJobOutput),
                typeof(SrsDataContract.Dra.ReplicationGroupProtectionDetails),
                typeof(SrsDataContract.Dra.VirtualMachineConfigurationDetails),
                typeof(UpdateVmProtectionUnitJobInput),
                typeof(GetPrimaryVirtualMachinePropertiesJobInput),
                typeof(GetPrimaryVirtualMachinePropertiesJobOutput),
                typeof(UpdateReplicaVirtualMachinePropertiesJobInput),
                typeof(SrsDataContract.ProtectionState.ReplicationAction),
                typeof(GetPrimaryStaticIpAddressDraJobInput),
                typeof(List<DraJobGetPrimaryStaticIPAddress>),
                typeof(MonitoringJobs),
                typeof(SrsDataContract.Dra.VmProtectionRequirementsInput),
                typeof(RestoreDetails),
                typeof(List<RestoreDetails>),
                typeof(CertificateData),
                typeof(HvrRenewSiteCertificateJobOutput),
                typeof(CleanupHvrRemoteSiteCertificateJobInput),
                typeof(HvrHostCertificateRenewalJobInput),
                typeof(RemoveVmDraJobInput),
                typeof(UpdateHvrRemoteSiteCertificateJobInput),
                typeof(ValidateCustomScriptJobInput),
                typeof(UpdateProtectionUnitIdOfHostAndVms),
                typeof(UpdateFabricReplicationGroupStateJobInput),
                typeof(RemoveOldKekCertFromHostAndClusterJobInput),
                typeof(List<RolloverKekPreflightCheckVmDetails>),
                typeof(VmmResyncTaskJobOutput),
                typeof(ConfigureTestVmJobInput),
                typeof(HvrAzureCloudCertificateRenewalJobInput),
                typeof(HvrAzureCloudCertificateRenewalDRAJobInput),
                typeof(HvrAzureCloudCertificateRenewalJobOutput),
                typeof(HvrAzureHostCertificateRenewalJobInput),
                typeof(HvrAzureHostCertificateRenewalDRAJobInput),
                typeof(HvrAzureHostCertificateRenewalJobOutput),
                typeof(SrsDataContract.Dra.VmEnvironmentChangeDetails),
                typeof(SrsDataContract.Dra.DraFabricLayoutSignature),
                typeof(SrsDataContract.Dra.DraFabricLayoutUpdate),
                typeof(SrsDataContract.Dra.DraFabricLayout),
                typeof(RolloverKekPreChecksJobInput),
                typeof(RolloverKekSmbVmProperties),
                typeof(RolloverKekSmbJobVmData),
                typeof(RolloverKekSmbHostCleanupJobInput),
                typeof(RolloverKekFailedCleanupHostList),
                typeof(RolloverKekHostInfo),
                typeof(ApplicationActionDraJobInput),
                typeof(ApplicationActionDraJobOutput),
                typeof(List<SrsDataContract.Dra.FabricProtectedEntitySignature>),
                typeof(RefreshProtectedEntitiesFabricConfigurationJobOutput),
                typeof(HvrAzureMigrateFabricPreflightDraJobInput),
                typeof(HvrAzureUpdateReplicationSettingsDRAJobInput),
                typeof(HvrAzureUpdateReplicationSettingsDRAJobOutput)
            };
        }

        /// <summary>
        /// Get any property present in the property bag
        /// </summary>
        /// <param name="propertyName">name of property</param>
        /// <returns>returns the value of the property</returns>
        public object GetProperty(string propertyName)
        {
            // Returns null both for an absent key and for a key stored with a null value, so
            // callers cannot tell the two apart: after SetProperty("a", null), both
            // GetProperty("a") and GetProperty("b") give null. A null propertyName makes
            // ContainsKey throw ArgumentNullException.
            if (propertyBag != null && propertyBag.ContainsKey(propertyName))
            {
                return propertyBag[propertyName];
            }

            return null;
        }

        /// <summary>
        /// Set/add any property in the property bag. Overwrites if the property is already present in the property bag.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property
        /// </param>
        /// <param name="value">
        /// Value of the property
        /// </param>
        public void SetProperty(string propertyName, object value)
        {
            // Removing an existing entry first lets Add replace the value instead of throwing
            // ArgumentException for a duplicate key, so SetProperty("x", 1) followed by
            // SetProperty("x", 2) leaves one entry, x = 2. A reference-type value is stored by
            // reference, so later changes to that object show when it is read or serialized.
            if (propertyBag.ContainsKey(propertyName))
            {
                propertyBag.Remove(propertyName);
            }
            propertyBag.Add(propertyName, value);
        }

        /// <Summary>
        /// Returns the serialized string.
        /// </Summary>
        public string Serialize()
        {
            // The serializer is built for DraJobParameter, so the known types above apply, and the
            // bag's values are written with their type information into indented XML.
            return DataContractUtils<DraJobParameter>.Serialize(this);
        }

        /// <Summary>
        /// Returns Deserialized object.
        /// </Summary>
        public static DraJobParameter Deserialize(string xmlString)
        {
            // Throws SerializationException for XML that does not match this contract or that
            // holds a value of a type outside the known types;
            // DataContractUtils.TryDeserialize<DraJobParameter> returns false for that exception
            // instead.
            return DataContractUtils<DraJobParameter>.Deserialize(xmlString);
        }

    }
}
