/*
 * Declares the enums and string constants that the adapter shares for operation states and
 * results, agent actions, failover, infrastructure and discovery kinds, plan types, and keys for
 * named parameters and parameter groups.
 */
namespace FabricAdapter
{
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using Exception = System.Exception;

public enum ReturnCode
{
    Success = 0,
}

/// <summary>
/// OperationStatus
/// </summary>
public enum OperationStatus
{
    /// <summary>
    /// Members after Pending are numbered implicitly, so InProgress is 1, Completed 2 and Failed 3.
    /// </summary>
    Pending = 0,
    InProgress,
    Completed,
    Failed
}
   
/// <summary>
/// OperationResult
/// </summary>
public enum OperationResult
{
    Success = 0,
    Failed,
}

public enum MobilityServiceAction
{
    Install = 0,
    Uninstall,
    Update,
}

public enum ProcessServerFailoverType
{
    SystemLevel = 0,
    ServerLevel,
}

public enum InfrastructureTypes
{
    Primary = 0,
    Secondary,
}

public enum DiscoveryTypes
{
    vCenter = 0,
    Physical,
}

public enum PlanType
{
    Protection = 0,
    Rollback = 1,
}

public static class RollbackStatus
{
    /// <summary>
    /// These are lowercase text, with InProgress written as one word; as const fields, their values
    /// are compiled into any referencing assembly.
    /// </summary>
    public const string Pending = "pending";
    public const string InProgress = "inprogress";
    public const string Completed = "completed";
    public const string Failed = "failed";
}

public enum WellKnownParameters
{
    /// <summary>
    /// Every member has an explicit value, so reordering keeps the numbers; None is zero, the
    /// default of an unset field.
    /// </summary>
    None = 0,
    HostId = 1,
    IPAddress = 2,
    HostName = 3,
    OSType = 4,
    Version = 5,
    ConnectivityType = 6,
    LatestVersion = 7,
    CertExpiry = 8,
    Status = 9,
}

/// <summary>
/// WellKnownParameterGroups
/// </summary>
public enum WellKnownParameterGroups
{
    /// <summary>
    /// Numbering follows position, so CSUpdateHistory is 1 and ConsistencyPoints 33; inserting a
    /// member shifts every later value.
    /// </summary>
    None = 0,
    CSUpdateHistory,
    PSUpdateHistory,
    AgentUpdateHistory,
    ProcessServers,
    SourceServers,
    MasterTargets,
    DiskDetails,
    NetworkConfiguration,
    HardwareConfiguration,
    RetentionVolumes,
    Accounts,
    Installers,
    ErrorDetails,
    ProtectedServers,
    RetentionWindow,
    DailyDataChangeRate,
    ProtectedDevices,
    DataInTransit,
    HealthFactors,
    Stats,
    Infrastructures,
    ConfigServer,
    SystemPerformance,
    SystemLoad,
    CPULoad,
    MemoryUsage,
    FreeSpace,
    WebServer,
    DatabaseServer,
    PlaceHolders,
    Throughput,
    Servers,
    ConsistencyPoints,
}
}
