/*
 * Request to run a recovery plan, carried by the data contract serializer. The constructor fills
 * defaults, so a caller who sets only RpId gets a planned, primary-to-secondary failover with a
 * disconnected test network, an empty provider blob and no recovery VM creation. ToString renders
 * the settings one per line for logging, and GetKnownTypes lists the network subtypes so the
 * polymorphic network property can round-trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract]
    [KnownType("GetKnownTypes")]
    public class ExecuteRecoveryPlanContract : BaseSrsDataContract
    {
        public ExecuteRecoveryPlanContract()
            : base()
        {
            FailoverType = FailoverType.Planned;
            FailoverDirection = FailoverDirection.PrimaryToSecondary;
            VMNetworkTypeForTestFailover = new DisconnectedVMNetworkTypeForTestFailover();
            ProviderInputBlob = new Dictionary<string, string>();
            CreateRecoveryVmIfDoesntExist = false;
        }

        [DataMember]
        public string RpId { get; set; }

        [DataMember]
        public FailoverType FailoverType { get; set; }

        [DataMember]
        public FailoverDirection FailoverDirection { get; set; }

        [DataMember]
        public bool SourceSiteOperationsForUFO { get; set; }

        /// <summary>
        /// Declared as the base type; an instance of a concrete subclass serializes only because
        /// that subclass is listed by GetKnownTypes.
        /// </summary>
        [DataMember]
        public VMNetworkTypeForTestFailoverBase VMNetworkTypeForTestFailover { get; set; }

        [DataMember(Order = 2)]
        public Dictionary<string, string> ProviderInputBlob { get; set;}

        [DataMember(Order = 3)]
        public bool CreateRecoveryVmIfDoesntExist { get; set; }

        /// <summary>
        /// Comments and SkipTestFailoverCleanup share Order 4, so within that group the serializer
        /// writes them alphabetically.
        /// </summary>
        [DataMember(Order = 4)]
        public string Comments { get; set;}

        [DataMember(Order = 4)]
        public bool SkipTestFailoverCleanup { get; set;}

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Id: " + this.RpId);
            sb.AppendLine("FailOverType: " + this.FailoverType.ToString());
            sb.AppendLine("FailoverDirection: " + this.FailoverDirection.ToString());
            sb.AppendLine("SourceSiteOperationsForUFO: " + this.SourceSiteOperationsForUFO.ToString());
            sb.AppendLine("CreateRecoveryVmIfDoesntExist: " + this.CreateRecoveryVmIfDoesntExist.ToString());
            // The null-conditional call leaves the value empty instead of throwing when the
            // network setting is null; ProviderInputBlob is never printed.
            sb.AppendLine("VMNetworkTypeForTestFailover: " + this.VMNetworkTypeForTestFailover?.ToString());
            sb.AppendLine("Comments: " + this.Comments);
            sb.AppendLine("SkipTestFailoverCleanup: " + this.SkipTestFailoverCleanup.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// The data contract serializer needs access to all the types that the are the return type of operations.
        /// </summary>
        /// <returns>Types to serialize</returns>
        private static Type[] GetKnownTypes()
        {
            return new Type[] { 
                typeof(VMNetworkTypeForTestFailoverBase),
                typeof(DisconnectedVMNetworkTypeForTestFailover),
                typeof(CreateVMNetworkTypeForTestFailover),
                typeof(UseVMNetworkTypeForTestFailover)
            };
        }
    }
}
