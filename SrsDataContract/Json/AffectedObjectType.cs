/*
 * Maps internal workflow object kinds to the public text names reported as a job's
 * TargetInstanceType. Each name is a static read-only property returning a constant string, and
 * FromInternalObjectType picks one through a switch, falling back to Other when no case matches.
 */
using System.Runtime.Serialization;

namespace SrsDataContract.Json
{
    /// <summary>
    /// The class has only static members, so an instance serializes as a contract with no data
    /// members.
    /// </summary>
    [DataContract]
    public class AffectedObjectType
    {
        public static string ProtectionEntity { get { return "ProtectionEntity"; } }
        public static string ProtectionContainer { get { return "ProtectionContainer"; } }
        public static string Network { get { return "Network"; } }
        public static string RecoveryPlan { get { return "RecoveryPlan"; } }
        public static string Server { get { return "Server"; } }
        public static string Any { get { return "Any"; } }
        public static string Storage { get { return "Storage"; } }
        /// <summary>
        /// Returns the same text as ProtectionEntity, so VM groups and single VMs report an
        /// identical type name.
        /// </summary>
        public static string VirtualMachineGroup { get { return "ProtectionEntity"; } }
        public static string LogicalUnit { get { return "LogicalUnit"; } }
        public static string ProtectionCluster { get { return "ProtectionCluster"; } }
        public static string ProtectionProfile { get { return "ProtectionProfile"; } }
        public static string ProtectionIntent { get { return "ProtectionIntent"; } }

        public static string VCenter { get { return "VCenter"; } }

        public static string Other { get { return "Other"; } }

        public static string FromInternalObjectType(WorkflowAffectedObjectType type)
        {
            // Starting from Other means any WorkflowAffectedObjectType value without a case below
            // returns Other rather than throwing.
            string affectedObjectTypeString = AffectedObjectType.Other;
            switch (type)
            {
                case WorkflowAffectedObjectType.Any:
                    affectedObjectTypeString = AffectedObjectType.Any;
                    break;

                // Cloud is reported as ProtectionContainer, and Vm further down as
                // ProtectionEntity; every other case maps to the property of the same name.
                case WorkflowAffectedObjectType.Cloud:
                    affectedObjectTypeString = AffectedObjectType.ProtectionContainer;
                    break;

                case WorkflowAffectedObjectType.LogicalUnit:
                    affectedObjectTypeString = AffectedObjectType.LogicalUnit;
                    break;

                case WorkflowAffectedObjectType.Network:
                    affectedObjectTypeString = AffectedObjectType.Network;
                    break;

                case WorkflowAffectedObjectType.ProtectionCluster:
                    affectedObjectTypeString = AffectedObjectType.ProtectionCluster;
                    break;
                
                case WorkflowAffectedObjectType.ProtectionProfile:
                    affectedObjectTypeString = AffectedObjectType.ProtectionProfile;
                    break;

                case WorkflowAffectedObjectType.ProtectionIntent:
                    affectedObjectTypeString = AffectedObjectType.ProtectionIntent;
                    break;

                case WorkflowAffectedObjectType.RecoveryPlan:
                    affectedObjectTypeString = AffectedObjectType.RecoveryPlan;
                    break;

                // Both group kinds fall through to VirtualMachineGroup, which yields the text
                // ProtectionEntity.
                case WorkflowAffectedObjectType.ReplicationGroup:
                case WorkflowAffectedObjectType.AvailabilityGroup:
                    affectedObjectTypeString = AffectedObjectType.VirtualMachineGroup;
                    break;

                case WorkflowAffectedObjectType.Server:
                    affectedObjectTypeString = AffectedObjectType.Server;
                    break;

                case WorkflowAffectedObjectType.Storage:
                    affectedObjectTypeString = AffectedObjectType.Storage;
                    break;

                case WorkflowAffectedObjectType.Vm:
                    affectedObjectTypeString = AffectedObjectType.ProtectionEntity;
                    break;

                case WorkflowAffectedObjectType.VCenter:
                    affectedObjectTypeString = AffectedObjectType.VCenter;
                    break;
            }

            return affectedObjectTypeString;
        }
    }
}
