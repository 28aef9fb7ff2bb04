namespace Dra
{
    /// <summary>
    /// ScriptName class for script names 
    /// </summary>
    public static class ScriptName
    {
        /// <summary>
        /// Script for replicaMode change
        /// </summary>
        public const string ChangeReplicaMode = "Update-ReplicaMode";

        /// <summary>
        /// Script name for Failover-AvailabilityGroup
        /// </summary>
        public const string FailoverAvailabilityGroup = "Failover-AvailabilityGroup";
        
        /// <summary>
        /// Script name for SQL AlwaysOn discovery
        /// </summary>
        public const string Discovery = "Discover-SqlAlwaysOn";

        /// <summary>
        /// Script name for getting AG protection requirements
        /// </summary>
        public const string GetAGProtectionRequirements = "Get-AGProtectionRequirements";

        /// <summary>
        /// Script to resume DataMovement 
        /// </summary>
        public const string ResumeDataMovement = "Resume-DataMovement";

        /// <summary>
        /// Cmdlet name for MARS agent errors
        /// </summary>
        public const string MarsAgentError = "MarsAgentError";
    }
}
