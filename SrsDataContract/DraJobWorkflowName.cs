/*
 * Names the agent workflows as integers fixed by declaration order and counted from zero, so
 * AddClusterToMultipleCloudsPairCluster is 0 and DraGetAgentDetailsTask is 97. A member's integer
 * changes when anything before it is inserted or removed, so only appending keeps existing values
 * stable. Members marked Obsolete stay in their slots so that later values do not shift.
 * Referencing one gives only a build warning, so code that uses it still compiles.
 */
namespace SrsDataContract
{
    // The names of the DRA workflows that DRA services knows about.
    // Obsoleteness notes do not always translate to deprecation notes above.
    // You may choose to get rid of an obsolete API only if older DRA versions don't have the relevant feature enabled.
    //
    // ALWAYS ADD NEW WORFKLOW NAMES TO THE END - don't disturb the order of the other entries.
    public enum DraJobWorkflowName
    {
        AddClusterToMultipleCloudsPairCluster,
        AddClusterToPairedCloudPrepareCluster,
        AddHostGroupToMultipleCloudsPairHostGroup,
        AddHostGroupToPairedCloudPrepareHostGroup,
        AddHostToMultipleCloudsPairHost,
        AddHostToPairedCloudPrepareHost,
        CleanupCloud,

        /// <summary>
        /// Obsolete but kept at value 7. Deleting it would renumber CleanupSite from 8 to 7 and
        /// shift every member after it.
        /// </summary>
        [System.Obsolete("For < DraMsiVersion_1503 DRAs.")]
        CleanupHvrRemoteSiteCertificate,

        CleanupSite,
        CommitFailoverSignalForVm,
        CommitFailoverOnPrimary,
        ConfigureTestVmWorkflow,
        CustomReplicationProviderAction,
        DisableHvrOnSecondaryWorkflow,
        DisableHvrWorkflow,
        EnableHvrWorkflow,
        EndTestFailover,
        ExecuteCustomScriptWorkflow,
        GetPlacementPropertiesWorkflow,
        GetPrimaryStaticIpAddressWorkflow,
        GetPrimaryVirtualMachineProperties,
        GetProtectionDetails,
        GetReplicaHostNameWorkflow,
        GetReplicationStateTask,
        GetReverseProtectionRequirements,
        GetVmCreationRequirements,
        ModifyCloudPairing,
        MonitorInitialReplication,
        MonitorRestore,
        PairCloud,
        PerformApplicationAction,
        PerformFabricAdapterAction,
        PrepareCloudForPairing,
        PrepareForFinalizeRestore,
        PrepareForInitialReplication,
        PrepareForRestore,
        PrepareOnPremVmsForFailback,
        PrepareSite,
        PreValidateFailover,
        PreValidateUnplannedFailover,
        PreValidateVmFailoverProperties,
        PrimaryFailoverSignalForVm,
        RefreshFabricLayout,
        RefreshProtectedEntitiesFabricConfiguration,
        RemoveOldKekCertFromHostAndCluster,
        /// <summary>
        /// CleanupDra takes value 45 here, between older entries, so its position must not move
        /// either.
        /// </summary>
        CleanupDra,
        RemoveVmFromPrimaryReplicationGroup,
        RemoveVmFromRecoveryReplicationGroup,

        /// <summary>
        /// The five obsolete members from here through RepairVmReplication hold 48 to 52, and
        /// ReplicaVmCreationAndConfiguration follows at 53.
        /// </summary>
        [System.Obsolete("For < M8DraMsiVersion DRAs.")]
        RenewHvrAzureCloudCertificate,

        [System.Obsolete("For < M8DraMsiVersion DRAs.")]
        RenewHvrAzureSiteCertificate,

        [System.Obsolete("For < DraMsiVersion_1503 DRAs.")]
        RenewHvrHostCertificate,

        [System.Obsolete("For < DraMsiVersion_1503 DRAs.")]
        RenewHvrSiteCertificate,

        [System.Obsolete("For < M8DraMsiVersion DRAs.")]
        RepairVmReplication,

        ReplicaVmCreationAndConfiguration,
        ReverseReplicationSignalForSecondaryVm,
        PrepareDraForKekRolloverTask,
        RolloverKekPreChecksTask,
        CleanupHostsPostSmbKekRollover,
        UpdateVmConfigForKekRollover,
        SecondaryFailoverSignalForVm,
        SecondaryFailoverPrepareReplicaVms,
        SetReplicationAuthEntryOnPrimaryVmWorkflow,
        ShutdownMultipleVms,
        ShutdownVm,
        StartInitialReplication,
        StartMultipleVms,
        StartTestFailoverForVm,
        StartVm,
        StopTestFailover,
        TestNetworkCleanup,
        TestNetworkCreation,
        UnpairCloud,

        /// <summary>
        /// Obsolete yet kept at 72 so that UpdateDraState stays at 73.
        /// </summary>
        [System.Obsolete("For < DraMsiVersion_1506 DRAs.")]
        UpdateCloudAuthorizationList,

        UpdateDraState,
        UpdateFabricReplicationGroupState,

        /// <summary>
        /// Kept at 75, since removing it would move UpdateProtectionUnitIdOfHostAndVms off 76.
        /// </summary>
        [System.Obsolete("For < DraMsiVersion_1503 DRAs.")]
        UpdateHvrRemoteSiteCertificate,

        UpdateProtectionUnitIdOfHostAndVms,
        UpdateReplicationSettings,
        UpdateRolloverKekCertOnHostAndCluster,
        UpdateRolloverKekInVmConfig,
        UpdateReplicaVirtualMachineProperties,
        UpdateVMNics,
        UpdateVmProtectionUnit,
        ValidateCustomScripts,
        ValidateOwnerAndUpdateVmTask,
        ValidateVmPropertiesForConfigUpdate,
        VmmResyncWorkflow,
        MigrateDraToAad,
        PreValidateMigration,
        HvrAzureUpdateReplicationSettings,
        MigrateFabricPreflightCheck,
        PrepareForResync,
        CancelFailoverRecovery,
        DraMachineRegistrationTask,
        DraMachineFinalReplicationCycleTask,
        DraMachineSwitchProviderTask,
        DraMachineRollbackProviderTask,
        /// <summary>
        /// Value 97, the current last slot. New workflow names go after it.
        /// </summary>
        DraGetAgentDetailsTask,
    }
}
