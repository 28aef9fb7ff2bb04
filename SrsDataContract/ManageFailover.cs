/*
 * Defines the requests that start a failover or failback of one VM, the network choice a test
 * failover uses, and the out-of-sync report for a VM. A failover request holds its test network as
 * a VMNetworkTypeForTestFailoverBase value. The known-type declarations on the request and on the
 * base let the serializer carry whichever derived network choice is set. The derived network
 * classes share the base's protected id and name fields, and each decides which of them is
 * serialized through the properties it exposes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract]
    [KnownType("GetKnownTypes")]
    public class ExecuteFailoverContract : BaseSrsDataContract
    {
        /// <summary>
        /// Named in the KnownType attribute above. The serializer calls it to learn the concrete
        /// network types the VMNetworkTypeForTestFailover field may hold, so a derived instance is
        /// not rejected as an unexpected type.
        /// </summary>
        private static Type[] GetKnownTypes()
        {
            return new Type[] { typeof(VMNetworkTypeForTestFailoverBase), 
                                typeof(DisconnectedVMNetworkTypeForTestFailover), 
                                typeof(CreateVMNetworkTypeForTestFailover), 
                                typeof(UseVMNetworkTypeForTestFailover)
            };
        }

        [DataMember]
        public string VmId { get; set; }

        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public FailoverType FailoverType { get; set; }

        /// <summary>
        /// A public field rather than a property, yet serialized the same way because of
        /// DataMember.
        /// </summary>
        [DataMember]
        public VMNetworkTypeForTestFailoverBase VMNetworkTypeForTestFailover;

        [DataMember]
        public bool SourceSiteOperationsForUFO { get; set; }

        [DataMember(Order = 2)]
        public Tuple<string, string> ProviderInputBlob { get; set; }

        [DataMember(Order = 3)]
        public bool SkipTestFailoverCleanup { get; set; }
        
        /// <summary>
        /// These defaults apply to instances built in code: a planned failover with a disconnected
        /// test network. The data contract serializer does not run constructors, so for
        /// deserialized instances these values come from the payload.
        /// </summary>
        public ExecuteFailoverContract()
            : base()
        {
            this.FailoverType = FailoverType.Planned;
            this.VMNetworkTypeForTestFailover = new DisconnectedVMNetworkTypeForTestFailover();            
        }

        /// <summary>
        /// ProviderInputBlob is not printed. The network line is the network object's own two-line
        /// text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("VmId: " + this.VmId);
            strBuilder.AppendLine("VmmId: " + this.VmmId);
            strBuilder.AppendLine("FailOverType: " + this.FailoverType.ToString());
            strBuilder.AppendLine("VMNetworkTypeForTestFailover: " + this.VMNetworkTypeForTestFailover.ToString());
            strBuilder.AppendLine("SourceSiteOperationsForUFO: " + this.SourceSiteOperationsForUFO.ToString());
            strBuilder.AppendLine("SkipTestFailoverCleanup: " + this.SkipTestFailoverCleanup.ToString());
            return strBuilder.ToString();
        }
    }

    [DataContract]
    public class ExecuteFailbackContract : BaseSrsDataContract
    {
        [DataMember]
        public string VmId { get; set; }

        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public Tuple<string, string> ProviderInputBlob { get; set; }

        [DataMember(Order = 2)]
        public bool CreateRecoveryVmIfDoesntExist { get; set; }

        [DataMember(Order = 3)]
        public string DraId { get; set; }

        /// <summary>
        /// Prints only the ids and the recreate flag; ProviderInputBlob and DraId are left out.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("VmId: " + this.VmId);
            strBuilder.AppendLine("VmmId: " + this.VmmId);
            strBuilder.AppendLine("CreateRecoveryVmIfDoesntExist: " + this.CreateRecoveryVmIfDoesntExist.ToString());
            return strBuilder.ToString();
        }
    }

    /// <summary>
    /// Each KnownType names a concrete subclass, so a member typed as this abstract base can carry
    /// any of the three.
    /// </summary>
    [KnownType(typeof(DisconnectedVMNetworkTypeForTestFailover))]
    [KnownType(typeof(CreateVMNetworkTypeForTestFailover))]
    [KnownType(typeof(UseVMNetworkTypeForTestFailover))]
    [DataContract]
    public abstract class VMNetworkTypeForTestFailoverBase : BaseSrsDataContract
    {
        /// <summary>
        /// These fields are not data members. A subclass serializes them only by exposing a
        /// DataMember property over them, so a Disconnected instance carries neither.
        /// </summary>
        protected string networkId;
        protected string networkName;

        protected VMNetworkTypeForTestFailoverBase()
        {
        }

        protected VMNetworkTypeForTestFailoverBase(String networkId)
        {
            this.networkId = networkId;
        }

        protected VMNetworkTypeForTestFailoverBase(String networkId, String networkName)
        {
            this.networkId = networkId;
            this.networkName = networkName;
        }

        /// <summary>
        /// Prints both fields whatever the subclass, so an unset id or name shows as an empty
        /// value.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("NetworkId: " + this.networkId);
            strBuilder.AppendLine("NetworkName: " + this.networkName);
            return strBuilder.ToString();
        }
    }

    [DataContract]
    public class DisconnectedVMNetworkTypeForTestFailover : VMNetworkTypeForTestFailoverBase
    {
    }

    [DataContract]
    public class CreateVMNetworkTypeForTestFailover : VMNetworkTypeForTestFailoverBase
    {
        /// <summary>
        /// Private, so outside code must supply a network id. This type has no way to set a name
        /// and serializes only NetworkId.
        /// </summary>
        private CreateVMNetworkTypeForTestFailover()
        {
        }

        public CreateVMNetworkTypeForTestFailover(String networkId)
            : base(networkId)
        {
        }

        [DataMember]
        public string NetworkId
        {
            get
            {
                return this.networkId;
            }

            set
            {
                this.networkId = value;
            }
        }
    }

    [DataContract]
    public class UseVMNetworkTypeForTestFailover : VMNetworkTypeForTestFailoverBase
    {
        /// <summary>
        /// Private, so outside code must pass at least a network id; the one-argument form leaves
        /// the name unset.
        /// </summary>
        private UseVMNetworkTypeForTestFailover()
        {
        }

        public UseVMNetworkTypeForTestFailover(String networkId)
            : base(networkId)
        {
        }

        public UseVMNetworkTypeForTestFailover(String networkId, String networkName)
            : base(networkId, networkName)
        {
        }

        [DataMember]
        public string NetworkId
        {
            get
            {
                return this.networkId;
            }

            set
            {
                this.networkId = value;
            }
        }

        /// <summary>
        /// Order 1 writes NetworkName after NetworkId, which has no Order.
        /// </summary>
        [DataMember(Order = 1)]
        public string NetworkName
        {
            get
            {
                return this.networkName;
            }

            set
            {
                this.networkName = value;
            }
        }
    }
    [DataContract]
    public class VMOutOfSyncErrorDetail : BaseSrsDataContract
    {
        public VMOutOfSyncErrorDetail()
            : base()
        { }

        [DataMember]
        public string VmId { get; set; }

        [DataMember]
        public string VmmId { get; set; }

        [DataMember]
        public string CloudId { get; set; }

        [DataMember]
        public string VmName { get; set; }

        [DataMember]
        public string CloudName { get; set; }

        [Obsolete("Not set anymore. Do not use.")]
        [DataMember]
        public DateTime? LastReplicationTime { get; set; }

        /// <summary>
        /// Order 2 places ProtectionProfileId after all the unordered members of this class.
        /// </summary>
        [DataMember(Order = 2)]
        public string ProtectionProfileId { get; set; }

        /// <summary>
        /// Prints ids and names but not CloudId or ProtectionProfileId. LastReplicationTime prints
        /// as "N/A." when it holds no value.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("VmId                 : " + this.VmId);
            strBuilder.AppendLine("VmmId                : " + this.VmmId);
            strBuilder.AppendLine("VmName               : " + this.VmName);
            strBuilder.AppendLine("CloudName            : " + this.CloudName);
            if (this.LastReplicationTime.HasValue == true)
                strBuilder.AppendLine("LastReplicationTime  : " + this.LastReplicationTime.ToString());
            else
                strBuilder.AppendLine("LastReplicationTime  : N/A.");

            return strBuilder.ToString();
        }

    }
}
