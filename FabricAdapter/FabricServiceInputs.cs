/*
 * Declares plain data objects that the adapter fills in or reads when it talks to a replication
 * configuration server. They cover discovered servers, infrastructures, machines, disks and
 * datastores, and the inputs and outputs for agent install and update, discovery, protection
 * plans, resync, plan listing, rollback and failover. None of the types do work beyond holding
 * properties. Some constructors pre-create collections so callers can add to them at once, and
 * several types override ToString to give aligned "Label : value" lines, with child objects' text
 * placed after a label. Properties must be set before formatting, because container ToString
 * methods call into children without null checks.
 */
using SrsFabricManagers;
using SrsReplicationProviders;
using System;
using System.Collections.Generic;
using System.Security;
using System.Text;

namespace FabricAdapter
{
    /// <summary>
    /// Snapshot of one configuration server and what it knows about. The three lists set in the
    /// constructor start empty, but Servers, LastHeartbeat and CertExpiryDate stay null until
    /// assigned.
    /// </summary>
    public class ConfigurationServer
    {
        /// <summary>
        /// Pre-creates the process server, master target and account lists so callers can Add to
        /// them without null checks. Servers is not created here, so code that reads it must allow
        /// for null.
        /// </summary>
        public ConfigurationServer()
        {
            this.ProcessServers = new List<ProcessServer>();
            this.MasterTargets = new List<MasterTarget>();
            this.Accounts = new List<RunAsAccount>();
        }
        public string IpAddress { get; set; }
        public string HostName { get; set; }
        public string OsType { get; set; }
        public string Version { get; set; }
        public string LatestUpdateVersion { get; set; }
        public string ConnectivityType { get; set; }
        public string HostId { get; set; }
        public List<ProcessServer> ProcessServers { get; set; }
        public List<MasterTarget> MasterTargets { get; set; }
        /// <summary>
        /// Keyed by a string and not created in the constructor, so it is null until a caller
        /// assigns a dictionary.
        /// </summary>
        public Dictionary<string, BrimeDorServerInformation> Servers { get; set; }
        public DateTime? LastHeartbeat { get; set; }
        public List<RunAsAccount> Accounts { get; set; }
        public DateTime? CertExpiryDate { get; set; }

    }

    /// <summary>
    /// Minimal account reference of an id and a name. RunAsAccountCredentials extends it with
    /// secret material.
    /// </summary>
    public class RunAsAccount
    {
        public string AccountId { get; set; }
        public string AccountName { get; set; }

        public RunAsAccount()
        {

        }
    }
    /// <summary>
    /// Adds user, domain and password to the base account fields so an account can be passed
    /// wherever IFabricCredentials is expected. AccountId and AccountName come from RunAsAccount.
    /// </summary>
    public class RunAsAccountCredentials : RunAsAccount, IFabricCredentials
    {
        public String UserName { get; set; }
        public String DomainName { get; set; }
        /// <summary>
        /// Held as a SecureString rather than a string. This class never disposes it, so whoever
        /// creates the instance owns the SecureString's lifetime.
        /// </summary>
        public SecureString Password { get; set; }
    }

    /// <summary>
    /// Result of discovering one infrastructure endpoint, with its machines, datastores and health
    /// issues. The three lists exist from construction, while DiscoveryStatus and LastDiscoveryTime
    /// are left at their defaults until discovery data is copied in.
    /// </summary>
    public class Infrastructure
    {
        /// <summary>
        /// Starts all three collections empty so a discovery pass can append results directly.
        /// </summary>
        public Infrastructure()
        {
            this.Machines = new List<Machine>();
            this.Datastores = new List<Datastore>();
            this.HealthIssues = new List<BrimeDorServerHealthIssue>();
        }

        public string DiscoveryType { get; set; }
        public OperationStatus DiscoveryStatus { get; set; }
        public string Reference { get; set; }
        public string ReferencePort { get; set; }
        public string AccountId { get; set; }
        public string InfrastructureId { get; set; }
        public DateTime? LastDiscoveryTime { get; set; }
        public List<Machine> Machines { get; set; }
        public List<Datastore> Datastores { get; set; }
        public List<BrimeDorServerHealthIssue> HealthIssues { get; set; }
        public string InstanceUuid { get; set; }
        /// <summary>
        /// Kept as a string rather than a number, so any count arithmetic must parse it first.
        /// </summary>
        public string VmCount { get; set; }
    }

    /// <summary>
    /// One discovered machine as seen by infrastructure discovery, with its disks, the names of the
    /// datastores it uses and any validation errors found for it.
    /// </summary>
    public class Machine
    {
        /// <summary>
        /// Disks, datastore names and validation errors all start as empty lists, so a machine with
        /// nothing found reports empty lists rather than null.
        /// </summary>
        public Machine()
        {
            this.Disks = new List<Disk>();
            this.Datastores = new List<string>();
            this.ValidationErrors = new List<MimeTorException>();
        }

        public string InfrastructureVmId { get; set; }
        public string ServerIp { get; set; }
        public string DisplayName { get; set; }
        public string HostName { get; set; }
        public string Os { get; set; }
        public string OsVersion { get; set; }
        public bool PoweredOn { get; set; }
        public bool AgentInstalled { get; set; }
        /// <summary>
        /// Stored as a string, unlike the bool flags above, so it is compared as text.
        /// </summary>
        public string Protected { get; set; }
        public List<string> Datastores { get; set; }
        public string HostId { get; set; }
        public string HostUuid { get; set; }
        public string InstanceUuid { get; set; }
        /// <summary>
        /// Collects per-machine validation exceptions instead of throwing them, so one bad machine
        /// does not stop the rest of the list from being built.
        /// </summary>
        public List<MimeTorException> ValidationErrors { get; set; }
        public List<Disk> Disks { get; set; }
        public string DiscoveryType { get; set; }
        public string FirmwareType { get; set; }
    }

    /// <summary>
    /// Disk as reported by infrastructure discovery. Capacity is a string here, unlike the UInt64
    /// capacity in DiskDetails.
    /// </summary>
    public class Disk
    {
        public string DiskId { get; set; }
        public string DiskName { get; set; }
        public string Capacity { get; set; }
        public string InterfaceType { get; set; }
        public string BusAddress { get; set; }
    }

    /// <summary>
    /// Common base for the server kinds below. It has no constructor of its own, so derived
    /// constructors calling base() get the default one, and numeric fields start at 0 and Heartbeat
    /// at null.
    /// </summary>
    public class Server
    {
        public string HostId { get; set; }
        public string IpAddress { get; set; }
        public string HostName { get; set; }
        public int MemoryInMb { get; set; }
        public int CpuCount { get; set; }
        public int NumCores { get; set; }
        public string OsType { get; set; }
        public string Version { get; set; }
        public string LatestUpdateVersion { get; set; }
        public string LatestDriverVersion { get; set; }
        public DateTime? Heartbeat { get; set; }
        public string InfrastructureHostId { get; set; }
        public string OsVersion { get; set; }
        public string AgentBiosId { get; set; }
        public string AgentFqdn { get; set; }
    }

    public class Datastore
    {
        public string SymbolicName { get; set; }
        public string InfraHostId { get; set; }
        public string Uuid { get; set; }
        public string BlockSize { get; set; }
        public string Capacity { get; set; }
        public string Freespace { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string RefId { get; set; }
    }

    /// <summary>
    /// Server that also carries a NAT address, a certificate expiry and the agent update packages
    /// it offers.
    /// </summary>
    public class ProcessServer : Server
    {
        /// <summary>
        /// Only the update list is created. PsNatIp and CertExpiryDate stay null until set.
        /// </summary>
        public ProcessServer()
            : base()
        {
            this.MobilityServiceUpdates = new List<MobilityServiceUpdate>();
        }
        public string PsNatIp { get; set; }
        public DateTime? CertExpiryDate { get; set; }
        public List<MobilityServiceUpdate> MobilityServiceUpdates { get; set; }
    }
    /// <summary>
    /// One available agent update for a given OS type, with whether installing it needs a reboot.
    /// </summary>
    public class MobilityServiceUpdate
    {
        public string Version { get; set; }
        public bool IsRebootRequired { get; set; }
        public string OsType { get; set; }
    }
    /// <summary>
    /// Server used as a replication target. It has no constructor, so RetentionVolumes, Datastores
    /// and ValidationErrors are null until assigned, unlike the matching lists on Machine.
    /// </summary>
    public class MasterTarget : Server
    {
        public string HostUuid { get; set; }
        public List<RetentionVolume> RetentionVolumes { get; set; }
        public List<Datastore> Datastores { get; set; }
        public string InstanceUuid { get; set; }
        public List<MimeTorException> ValidationErrors { get; set; }
        public int DiskCount { get; set; }
        public string VCenterInfrastructureId { get; set; }
        public string MarsAgentVersion { get; set; }
    }

    /// <summary>
    /// Space figures for one retention volume. Capacity and free space are 64-bit, so large volumes
    /// do not overflow.
    /// </summary>
    public class RetentionVolume
    {
        public string VolumeName { get; set; }
        public long CapacityInBytes { get; set; }
        public long FreeSpaceInBytes { get; set; }
        /// <summary>
        /// Nullable, so "no threshold set" is told apart from a threshold of 0.
        /// </summary>
        public int? ThresholdPercentage { get; set; }
    }

    /// <summary>
    /// Detailed per-server record with hardware, disks and NICs. The constructor creates all three,
    /// so HardwareConfiguration reads CpuCount 0 and Memory 0 until filled.
    /// </summary>
    public class BrimeDorServerInformation : Server
    {
        public BrimeDorServerInformation()
            : base()
        {
            this.Disks = new List<DiskDetails>();
            this.Nics = new List<NicDetails>();
            this.HardwareConfiguration = new HardwareConfigurationDetails();
        }

        public string InfrastructureVmId { get; set; }
        public string ResourceId { get; set; }
        public string IsProtected { get; set; }
        public HardwareConfigurationDetails HardwareConfiguration { get; set; }
        public List<DiskDetails> Disks { get; set; }
        public List<NicDetails> Nics { get; set; }
        public string HostUuid { get; set; }
        public string ServerInfoBlob { get; set; }
        public string InstanceUuid { get; set; }
        public string FirmwareType { get; set; }
    }

    /// <summary>
    /// Host description that keeps disks, partitions and NICs both as untyped ArrayLists and as
    /// Hashtables. Elements are stored as object, so readers must cast them.
    /// </summary>
    public class BrimeDorHostInformation : Server
    {
        /// <summary>
        /// Only the three ArrayLists are created. DiskHash, PartitionHash and NicHash stay null
        /// until a caller assigns them.
        /// </summary>
        public BrimeDorHostInformation()
            : base()
        {
            this.DiskList = new System.Collections.ArrayList();
            this.PartitionList = new System.Collections.ArrayList();
            this.NicList = new System.Collections.ArrayList();
        }

        public string DisplayName { get; set; }
        public string MachineType { get; set; }
        public string OperatingSystem { get; set; }
        public string AltGuestName { get; set; }
        public string CpuVersion { get; set; }
        public string OsEdition { get; set; }
        public int NumberOfDisks { get; set; }
        public bool IsCluster { get; set; }
        public string MbrPath { get; set; }
        public string ClusterName { get; set; }
        public string ClusterBrimeDorUuids { get; set; }
        public string ClusterNodes { get; set; }
        public string ClusterMbrFiles { get; set; }
        /// <summary>
        /// Hashtables are not created in the constructor, so lookups on them need a null check
        /// first.
        /// </summary>
        public System.Collections.Hashtable DiskHash { get; set; }
        public System.Collections.Hashtable PartitionHash { get; set; }
        public System.Collections.Hashtable NicHash { get; set; }
        public bool Efi { get; set; }
        public System.Collections.ArrayList DiskList { get; set; }
        public System.Collections.ArrayList PartitionList { get; set; }
        public System.Collections.ArrayList NicList { get; set; }
        public string IdeCount { get; set; }
        public string FloppyDeviceCount { get; set; }
        public string FolderPath { get; set; }
        public string Snapshot { get; set; }
        public string VmxVersion { get; set; }
        public string ResourcePool { get; set; }
        public string VmxPath { get; set; }
        public string VxAgentPath { get; set; }
        public string FirmwareType { get; set; }
    }

    /// <summary>
    /// CPU count and memory for a server. Memory is unsigned 64-bit, so it cannot be negative.
    /// </summary>
    public class HardwareConfigurationDetails
    {
        public int CpuCount { get; set; }
        public UInt64 Memory { get; set; }
    }

    /// <summary>
    /// Disk entry for a server record with boot, system, dynamic and resource flags. VolumeDetails
    /// is not created anywhere here, so it can be null.
    /// </summary>
    public class DiskDetails
    {
        public string DiskId { get; set; }
        public string DiskName { get; set; }
        public UInt64 Capacity { get; set; }
        public bool IsSystemVolume { get; set; }
        public bool IsBootable { get; set; }
        public string InterfaceType { get; set; }
        public string BusAddress { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// Null unless assigned, since this class has no constructor to create it.
        /// </summary>
        public List<VolumeDetails> VolumeDetails { get; set; }
        public bool IsDynamicDisk { get; set; }
        public bool IsResourceDisk { get; set; }
    }

    public class VolumeDetails
    {
        public string Label { get; set; }
        public string Name { get; set; }
    }

    public class NicDetails
    {
        public string InterfaceName { get; set; }
        public string IpAddress { get; set; }
        public string Subnet { get; set; }
        public string Gateway { get; set; }
        public string DNS { get; set; }
        public bool IsDhcpEnabled { get; set; }
        public string MACAddress { get; set; }
    }

    /// <summary>
    /// Parameters for pushing the agent to a server. Credentials can be given either through the
    /// obsolete login fields or through RunAsAccountId.
    /// </summary>
    public class InstallMobilityServiceInput
    {
        public string ServerIP { get; set; }
        public string Os { get; set; }
        public string InfrastructureVmId { get; set; }
        public string DomainName { get; set; }
        /// <summary>
        /// The attribute has no error flag, so existing callers that set this still build and only
        /// get a warning.
        /// </summary>
        [Obsolete("Use RunAs account instead.")]
        public string LoginId { get; set; }
        [Obsolete("Use RunAs account instead.")]
        public string Password { get; set; }
        public string ProcessServerId { get; set; }
        public string ConfigServerPublicIP { get; set; }
        public string ConfigServerPublicPort { get; set; }
        public string RunAsAccountId { get; set; }
    }
    /// <summary>
    /// Names a host and plan to stop protecting. ForceDelete defaults to false when not set.
    /// </summary>
    public class StopProtectionInput
    {
        public string HostId { get; set; }
        public string PlanId { get; set; }
        public bool ForceDelete { get; set; }
    }

    /// <summary>
    /// Filter values and a token for an event listing call. All are strings and null when not set.
    /// </summary>
    public class ListEventsRequest
    {
        public string Category { get; set; }
        public string Severity { get; set; }
        public string Token { get; set; }
    }
    public class ProviderErrorLogRequest
    {
        public string Token { get; set; }
    }

    /// <summary>
    /// One event record. Its MessageParams dictionary starts empty so parameters can be added
    /// directly.
    /// </summary>
    public class BrimeDorEventDetails
    {
        public BrimeDorEventDetails()
        {
            this.MessageParams = new Dictionary<string, string>();
        }
        public string EventCode { get; set; }
        public string EventType { get; set; }
        public string Category { get; set; }
        public string Component { get; set; }
        public string HostId { get; set; }
        public string InfrastructureVMId { get; set; }
        public string HostName { get; set; }
        public string Severity { get; set; }
        public string EventTime { get; set; }
        public string Summary { get; set; }
        public string Details { get; set; }
        public string CorrectiveAction { get; set; }
        /// <summary>
        /// Integer flag whose values are not interpreted anywhere in these types.
        /// </summary>
        public int ManagementFlag { get; set; }
        public Dictionary<string, string> MessageParams { get; set; }
    }
    public class BrimeDorErrorLogDetails
    {
        public string ErrorCode { get; set; }
        public string ErrorCodeName { get; set; }
        public string ErrorDetails { get; set; }
        public string Component { get; set; }
        public string CallingFunction { get; set; }
        public string ActivityId { get; set; }
    }

    /// <summary>
    /// Parameters for upgrading an already installed agent. It targets a ServerId rather than an IP
    /// and has no direct-credential fields, only RunAsAccountId.
    /// </summary>
    public class UpdateMobilityServiceInput
    {
        public string ServerId { get; set; }
        public string ProcessServerId { get; set; }
        public string ConfigServerPublicIP { get; set; }
        public string ConfigServerPublicPort { get; set; }
        public string RunAsAccountId { get; set; }
        public string InfrastructureVmId { get; set; }
    }
    /// <summary>
    /// Single switch, false by default, so disk details are included unless a caller opts out.
    /// </summary>
    public class GetVCenterAndVmDetailsInput
    {
        public bool SkipDiskDetails { get; set; }
    }
    /// <summary>
    /// vCenter discovery request. InfrastructureType and DiscoveryType are fixed by the class, not
    /// chosen by the caller.
    /// </summary>
    public class InfrastructureDiscoveryInput
    {
        public string SiteName { get; set; }
        /// <summary>
        /// Getter-only and computed each time from the enum member's name, so every instance
        /// reports the same text and a deserializer cannot change it.
        /// </summary>
        public string InfrastructureType { get { return InfrastructureTypes.Primary.ToString(); } }
        public string DiscoveryType { get { return DiscoveryTypes.vCenter.ToString(); } }
        public string ServerIP { get; set; }

        [Obsolete("Use RunAs account instead.")]
        public string LoginId { get; set; }

        [Obsolete("Use RunAs account instead.")]
        public string Password { get; set; }
        public string DiscoveryAgent { get; set; }
        public string Port { get; set; }
        public string RunAsAccountId { get; set; }
    }

    /// <summary>
    /// Discovery request for a single physical machine. Like the vCenter input, its two type
    /// properties are fixed, here to the Physical discovery type.
    /// </summary>
    public class PhysicalMachineDiscoveryInput
    {
        public string SiteName { get; set; }
        public string InfrastructureType { get { return InfrastructureTypes.Primary.ToString(); } }
        public string DiscoveryType { get { return DiscoveryTypes.Physical.ToString(); } }
        public string ServerIP { get; set; }
        public string OsType { get; set; }
        public string FriendlyName { get; set; }
        public string HostId { get; set; }
    }

    /// <summary>
    /// Sets the NAT address recorded for one host.
    /// </summary>
    public class SetPsNatIpInput
    {
        public string HostId { get; set; }
        public string NatIpAddress { get; set; }
    }

    /// <summary>
    /// First-version protection request listing servers with their own routing and disk choices.
    /// Servers is not pre-created.
    /// </summary>
    public class CreateProtectionInput
    {
        public string PlanId { get; set; }
        public string PlanName { get; set; }
        public ProtectionProperties ProtectionProperties { get; set; }
        public List<ServerProtectionInformation> Servers { get; set; }
    }

    /// <summary>
    /// Second-version protection request carrying one server and the newer property set.
    /// </summary>
    public class CreateProtectionV2Input
    {
        public CreateProtectionV2Input()
        {
        }
        public string ProtectionPlanName
        {
            get;
            set;
        }
        public ProtectionPropertiesV2 ProtectionProperties
        {
            get;
            set;
        }
        public ServerProtectionInformationV2 ServerInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Builds three lines. ProtectionProperties and ServerInfo must both be non-null here,
        /// because each is dereferenced and a null one throws NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("ProtectionPlanName   : " + ProtectionPlanName);
            // The nested ToString already ends in a newline, so its first line follows this label
            // on the same row and its remaining lines follow on their own.
            builder.AppendLine("ProtectionProperties : " + this.ProtectionProperties.ToString());
            builder.AppendLine("ServerInfo           : " + this.ServerInfo.ToString());

            return builder.ToString();
        }
    }

    public class ModifyProtectionInput
    {
        public string PlanId { get; set; }
        public List<ServerProtectionInformation> Servers { get; set; }
    }

    /// <summary>
    /// Modification request naming an existing plan by id and one server to apply it to.
    /// </summary>
    public class ModifyProtectionV2Input
    {
        public ModifyProtectionV2Input()
        {
        }
        public string ProtectionPlanId
        {
            get;
            set;
        }
        public ServerProtectionInformationV2 ServerInfo
        {
            get;
            set;
        }

        /// <summary>
        /// ServerInfo must be set before this runs, because its ToString is called directly.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("ProtectionPlanName   : " + ProtectionPlanId);
            builder.AppendLine("ServerInfo           : " + this.ServerInfo.ToString());

            return builder.ToString();
        }
    }

    /// <summary>
    /// First-version plan settings, with consistency given as a point count and one interval.
    /// </summary>
    public class ProtectionProperties
    {
        public int BatchResync { get; set; }
        public bool MultiVmSync { get; set; }
        public int RpoThreshold { get; set; }
        public int ConsistencyPoints { get; set; }
        public int ConsistencyInterval { get; set; }

        /// <summary>
        /// Pads labels so the colons line up. A default instance prints "BatchResync              :
        /// 0", then MultiVmSync False and three more zero lines.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("BatchResync              : " + this.BatchResync.ToString());
            builder.AppendLine("MultiVmSync              : " + this.MultiVmSync.ToString());
            builder.AppendLine("RpoThreshold             : " + this.RpoThreshold.ToString());
            builder.AppendLine("ConsistencyPoints        : " + this.ConsistencyPoints.ToString());
            builder.AppendLine("ConsistencyInterval      : " + this.ConsistencyInterval.ToString());

            return builder.ToString();
        }
    }

    /// <summary>
    /// Second-version plan settings, with separate crash and application consistency intervals in
    /// place of the point count.
    /// </summary>
    public class ProtectionPropertiesV2
    {
        public int BatchResync { get; set; }
        public bool MultiVmSync { get; set; }
        public int RpoThreshold { get; set; }
        public int CrashConsistencyInterval { get; set; }
        public int AppConsistencyInterval { get; set; }

        /// <summary>
        /// Same aligned layout as the first version. Values are printed as their default ToString,
        /// so MultiVmSync shows as True or False.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("BatchResync              : " + this.BatchResync.ToString());
            builder.AppendLine("MultiVmSync              : " + this.MultiVmSync.ToString());
            builder.AppendLine("RpoThreshold             : " + this.RpoThreshold.ToString());
            builder.AppendLine("CrashConsistencyInterval : " + this.CrashConsistencyInterval.ToString());
            builder.AppendLine("AppConsistencyInterval   : " + this.AppConsistencyInterval.ToString());

            return builder.ToString();
        }
    }

    /// <summary>
    /// Per-server choices for a first-version plan. SecureSourceToPS is nullable, so unset is told
    /// apart from false.
    /// </summary>
    public class ServerProtectionInformation
    {
        public string HostId { get; set; }
        public string ProcessServer { get; set; }
        public string UseNatIpFor { get; set; }
        public string MasterTarget { get; set; }
        public string RetentionDrive { get; set; }
        public string ProtectionDirection { get; set; }
        /// <summary>
        /// Three-valued: null, true or false.
        /// </summary>
        public bool? SecureSourceToPS { get; set; }
        public List<CreateProtectionDiskDetail> Disks { get; set; }
    }

    /// <summary>
    /// Per-server choices for a second-version plan, with disks named only by id.
    /// </summary>
    public class ServerProtectionInformationV2
    {
        /// <summary>
        /// Starts DiskIds empty so ToString and callers can loop over it without a null check.
        /// </summary>
        public ServerProtectionInformationV2()
        {
            this.DiskIds = new List<string>();
        }
        public string AgentGeneratedVmId { get; set; }
        public string ProcessServerId { get; set; }
        public string MasterTargetId { get; set; }
        public List<string> DiskIds { get; set; }

        /// <summary>
        /// Prints the three ids and then one line per disk id in list order. An empty list prints
        /// no disk lines, and duplicates are printed once for each occurrence.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("AgentGeneratedVmId   : " + this.AgentGeneratedVmId);
            builder.AppendLine("ProcessServerId      : " + this.ProcessServerId);
            builder.AppendLine("MasterTargetId       : " + this.MasterTargetId);

            foreach (var diskId in this.DiskIds)
            {
                builder.AppendLine("DiskId               : " + diskId);
            }

            return builder.ToString();
        }
    }

    /// <summary>
    /// Maps one source disk name to a target LUN id for first-version protection.
    /// </summary>
    public class CreateProtectionDiskDetail
    {
        public string SourceDiskName { get; set; }
        public string TargetLunId { get; set; }
    }

    /// <summary>
    /// Result of a create or modify call with the plan id and per-host details. HostDetails starts
    /// empty.
    /// </summary>
    public class CreateOrModifyProtectionOutput
    {
        public CreateOrModifyProtectionOutput()
        {
            this.HostDetails = new List<HostProtectionDetails>();
        }
        public string PlanId
        {
            get;
            set;
        }
        public List<HostProtectionDetails> HostDetails
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Per-host outcome with a stage string and a status dictionary that is created empty.
    /// </summary>
    public class HostProtectionDetails
    {
        public HostProtectionDetails()
        {
            this.ProtectionStatus = new Dictionary<string, string>();
        }
        public string HostId
        {
            get;
            set;
        }

        public string ProtectionStage
        {
            get;
            set;
        }

        public Dictionary<string, string> ProtectionStatus
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Changes settings of an existing plan using the first-version property set.
    /// </summary>
    public class UpdateProtectionPropertiesInput
    {
        public string ProtectionPlanId { get; set; }

        public ProtectionProperties Properties { get; set; }

        /// <summary>
        /// Properties must be non-null, since its ToString is called without a check.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("ProtectionPlanId : " + this.ProtectionPlanId);
            builder.AppendLine("Properties       : " + this.Properties.ToString());

            return builder.ToString();
        }
    }

    /// <summary>
    /// Same request as above with the second-version property set.
    /// </summary>
    public class UpdateProtectionPropertiesV2Input
    {
        public string ProtectionPlanId { get; set; }

        public ProtectionPropertiesV2 Properties { get; set; }

        /// <summary>
        /// Properties must be set before formatting, for the same reason as in the first version.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("ProtectionPlanId : " + this.ProtectionPlanId);
            builder.AppendLine("Properties       : " + this.Properties.ToString());

            return builder.ToString();
        }
    }

    /// <summary>
    /// Asks for a resync of one machine in a plan. ForceResync defaults to false.
    /// </summary>
    public class RestartResyncInput
    {
        public string ProtectionPlanId
        {
            get;
            set;
        }
        public string AgentGeneratedVmId { get; set; }
        public bool ForceResync { get; set; }

        /// <summary>
        /// Writes three lines. The bool is shown as True or False.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("ProtectionPlanId     : " + this.ProtectionPlanId);
            builder.AppendLine("AgentGeneratedVmId   : " + this.AgentGeneratedVmId);
            builder.AppendLine("ForceResync          : " + this.ForceResync.ToString());

            return builder.ToString();
        }
    }

    /// <summary>
    /// Query for plans filtered by an optional plan type, a plan id and a list of machines. The
    /// machine list starts empty.
    /// </summary>
    public class ListPlansInput
    {
        public ListPlansInput()
        {
            this.VirtualMachines = new List<BrimeDorVmInputDetails>();
        }
        public PlanType? PlanType
        {
            get;
            set;
        }
        public string PlanId
        {
            get;
            set;
        }
        public List<BrimeDorVmInputDetails> VirtualMachines
        {
            get;
            set;
        }

        /// <summary>
        /// A filter left unset still prints its label with an empty value.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            // Nullable ToString gives an empty string when no value is set, so an unset type
            // prints "PlanType          : " with nothing after it.
            builder.AppendLine("PlanType          : " + this.PlanType.ToString());
            builder.AppendLine("PlanId            : " + this.PlanId);

            // Each machine's ToString already ends with a newline, and AppendLine adds another, so
            // every machine entry is followed by a blank line.
            foreach (BrimeDorVmInputDetails vm in this.VirtualMachines)
            {
                builder.AppendLine("VirtualMachine: " + vm.ToString());
            }

            return builder.ToString();
        }
    }

    /// <summary>
    /// Answer to a plan listing, with separate maps from machine id to protection plan details and
    /// to rollback plan details. Both maps start empty.
    /// </summary>
    public class ListPlansOutput
    {
        public ListPlansOutput()
        {
            this.VmIdProtectionPlanMap = new Dictionary<string, ProtectionPlanDetails>();
            this.VmIdRollbackPlanMap = new Dictionary<string, RollbackPlanDetails>();
        }
        public Dictionary<string, ProtectionPlanDetails> VmIdProtectionPlanMap
        {
            get;
            set;
        }
        public Dictionary<string, RollbackPlanDetails> VmIdRollbackPlanMap
        {
            get;
            set;
        }

        /// <summary>
        /// All protection entries are written before any rollback entries, each as an id line
        /// followed by the nested details.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            // Enumerates keys and then indexes back into the map. Key order follows the
            // dictionary's own enumeration, and a null value would throw.
            foreach (var vmId in this.VmIdProtectionPlanMap.Keys)
            {
                builder.AppendLine("Vitual machine id     : " + vmId);
                builder.AppendLine("ProtectionPlanDetails : " + this.VmIdProtectionPlanMap[vmId].ToString());
            }

            // Same pattern for rollback plans. An id present in both maps is printed once in each
            // section.
            foreach (var vmId in this.VmIdRollbackPlanMap.Keys)
            {
                builder.AppendLine("Vitual machine id   : " + vmId);
                builder.AppendLine("RollbackPlanDetails : " + this.VmIdRollbackPlanMap[vmId].ToString());
            }

            return builder.ToString();
        }
    }

    /// <summary>
    /// Identity and consistency intervals of one protection plan as returned by a listing.
    /// </summary>
    public class ProtectionPlanDetails
    {
        public string ProtectionPlanId { get; set; }
        public string ProtectionPlanName { get; set; }
        public int ApplicationConsistencyInterval { get; set; }
        public int CrashConsistencyInterval { get; set; }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("ProtectionPlanId   : " + this.ProtectionPlanId);
            builder.AppendLine("ProtectionPlanName : " + this.ProtectionPlanName);
            builder.AppendLine("ApplicationConsistencyInterval   : " + this.ApplicationConsistencyInterval.ToString());
            builder.AppendLine("CrashConsistencyInterval : " + this.CrashConsistencyInterval.ToString());

            return builder.ToString();
        }
    }

    /// <summary>
    /// Identity and state of one rollback plan, all kept as strings.
    /// </summary>
    public class RollbackPlanDetails
    {
        public string RollbackPlanId
        {
            get;
            set;
        }
        public string RollbackPlanName
        {
            get;
            set;
        }
        public string RollbackStatus
        {
            get;
            set;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("RollbackPlanId    : " + this.RollbackPlanId);
            builder.AppendLine("RollbackPlanName  : " + this.RollbackPlanName);
            builder.AppendLine("RollbackStatus    : " + this.RollbackStatus);

            return builder.ToString();
        }
    }

    /// <summary>
    /// Query for the rollback state of a plan, narrowed to a list of machines that starts empty.
    /// </summary>
    public class GetRollbackStateInput
    {
        public GetRollbackStateInput()
        {
            this.VirtualMachines = new List<BrimeDorVmInputDetails>();
        }
        public string RollbackPlanId
        {
            get;
            set;
        }
        public List<BrimeDorVmInputDetails> VirtualMachines
        {
            get;
            set;
        }

        /// <summary>
        /// An empty machine list yields only the plan id line.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("RollbackPlanId    : " + this.RollbackPlanId);

            foreach (BrimeDorVmInputDetails vm in this.VirtualMachines)
            {
                builder.AppendLine("VirtualMachine: " + vm.ToString());
            }

            return builder.ToString();
        }
    }

    /// <summary>
    /// List of plan ids to clean up, created empty by the constructor.
    /// </summary>
    public class CleanRollbackPlansInput
    {
        public CleanRollbackPlansInput()
        {
            PlanIds = new List<string>();
        }
        public List<string> PlanIds
        {
            get;
            set;
        }

        /// <summary>
        /// One line per id. Every entry must be non-null, because ToString is called on each and a
        /// null entry throws.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            foreach (string planId in this.PlanIds)
            {
                builder.AppendLine("planId: " + planId.ToString());
            }

            return builder.ToString();
        }
    }

    /// <summary>
    /// Per-plan cleanup result keyed by plan id, created empty.
    /// </summary>
    public class CleanRollbackPlansOutput
    {
        public CleanRollbackPlansOutput()
        {
            this.PlanIdStatusMap = new Dictionary<string, String>();
        }
        public Dictionary<string, String> PlanIdStatusMap
        {
            get;
            set;
        }

        /// <summary>
        /// Two lines per plan, in the dictionary's enumeration order.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            foreach (string key in this.PlanIdStatusMap.Keys)
            {
                builder.AppendLine("planId: " + key);
                // A null status concatenates as an empty string, so it prints the label with
                // nothing after it.
                builder.AppendLine("CleanStalePlan status: " + this.PlanIdStatusMap[key]);
            }

            return builder.ToString();
        }
    }
    /// <summary>
    /// Names one machine by its agent-generated id. Used as an element of the plan and rollback
    /// query lists.
    /// </summary>
    public class BrimeDorVmInputDetails
    {
        public string AgentGeneratedVmId { get; set; }

        /// <summary>
        /// Output ends with a newline, which is why parent ToString methods show a blank line after
        /// each machine.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("AgentGeneratedVmId : " + AgentGeneratedVmId);

            return builder.ToString();
        }
    }

    /// <summary>
    /// Overall rollback state of a plan plus one entry per machine. The list has no constructor, so
    /// it is null until assigned.
    /// </summary>
    public class RollbackStateOutput
    {
        public string RollbackPlanId
        {
            get;
            set;
        }
        public string RollbackStatus
        {
            get;
            set;
        }
        public List<VmRollbackOutput> VmRollBackOutputList
        {
            get;
            set;
        }

        /// <summary>
        /// VmRollBackOutputList must be assigned before this runs, because ForEach is called on it
        /// directly.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("RollbackPlanId       : " + RollbackPlanId);
            sb.AppendLine("RollbackStatus       : " + RollbackStatus);
            sb.AppendLine("vm list: ");
            // Each child's ToString already ends with a newline and AppendLine adds one more, so
            // entries are separated by blank lines.
            VmRollBackOutputList.ForEach(vmOutput => sb.AppendLine(vmOutput.ToString()));
            return sb.ToString();
        }
    }

    /// <summary>
    /// Rollback outcome for one host, with an optional error message and its parameters.
    /// </summary>
    public class VmRollbackOutput
    {
        public string HostId
        {
            get;
            set;
        }

        public string RollbackStatus
        {
            get;
            set;
        }

        public string TagName
        {
            get;
            set;
        }

        public string ErrorMessage
        {
            get;
            set;
        }

        /// <summary>
        /// Not created by this class, and not included in ToString.
        /// </summary>
        public Dictionary<string, string> MessageParameters
        {
            get;
            set;
        }

        /// <summary>
        /// Prints four fields. MessageParameters is left out, so two outputs that differ only in
        /// parameters format the same.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("HostId       : " + HostId);
            builder.AppendLine("RollbackStatus       : " + RollbackStatus);
            builder.AppendLine("TagName       : " + TagName);
            builder.AppendLine("ErrorMessage       : " + ErrorMessage);

            return builder.ToString();
        }
    }

    /// <summary>
    /// Failover request giving one recovery point type and tag applied to a list of machines. The
    /// list starts empty.
    /// </summary>
    public class VmListFailoverInput
    {
        public VmListFailoverInput()
        {
            this.VmInputList = new List<VmFailoverInput>();
        }

        public string RecoveryPointType { get; set; }
        public string RecoveryPointTag { get; set; }
        public List<VmFailoverInput> VmInputList { get; set; }

        /// <summary>
        /// Writes the recovery point fields, a header line and then each machine's own text on its
        /// own line.
        /// </summary>
        public override string ToString()
        {

            var sb = new StringBuilder();
            sb.AppendLine("RecoveryPointType : " + RecoveryPointType);
            sb.AppendLine("RecoveryPointTag  : " + RecoveryPointTag);
            sb.AppendLine("vm list: ");
            // Every element must be non-null, because its ToString is called inside ForEach.
            VmInputList.ForEach(vmInput => sb.AppendLine(vmInput.ToString()));
            return sb.ToString();
        }
    }
}
