using System.Collections.Generic;

namespace SrsFabricManagers
{
    /// <summary>
    /// Where a trace or an event was raised in the code.
    /// </summary>
    public class CallInfo : SrsRestApiClientLib.SrsClientCallInfo
    {
    }

    /// <summary>
    /// A cluster of hosts managed by a fabric.
    /// </summary>
    public interface IClusterComputerSystem : IFabricEntity
    {
    }

    /// <summary>
    /// Gives access to the entities of the fabric.
    /// </summary>
    public interface IDraFabricManagement
    {
    }

    /// <summary>
    /// State of a fabric entity that the fabric keeps for the DRA.
    /// </summary>
    public class FabricCachedState
    {
        public Dictionary<string, object> CustomProviderState { get; set; }
    }

    /// <summary>
    /// A diagnostics log entry collected for upload.
    /// </summary>
    public class DraDiagnosticsLog
    {
    }

    /// <summary>
    /// Settings with which the DRA authenticates to the service.
    /// </summary>
    public abstract class AuthenticationSettingsBase
    {
    }
}
