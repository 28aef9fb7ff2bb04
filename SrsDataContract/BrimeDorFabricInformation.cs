using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// This data contract is used while creating the barracuda virtual appliance.
    /// The data contains very specific details that would be used ONLY to create
    /// and delete the Virtual Applicance.
    /// </summary>
    [DataContract]
    public class BrimeDorFabricInformation : BaseSrsDataContract
    {
        public BrimeDorFabricInformation()
        {
            Initialize();
        }

        /// <summary>
        /// Target subscription.
        /// </summary>
        /// The Load balancer and the virtual machine would be created
        /// within this subscription and is used for getting the management
        /// auth certificate.
        [DataMember]
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Affinity Group in which the deployment has to be made.
        /// </summary>
        [DataMember]
        public string DeploymentId { get; set; }

        /// <summary>
        /// Internal IP address of the appliance.
        /// </summary>
        [DataMember]
        public string InternalIp { get; set; }

        /// <summary>
        /// Public IP address of the appliance.
        /// </summary>
        [DataMember]
        public string PublicIp { get; set; }

        /// <summary>
        /// This controls whether the virtual appliance should be created 
        /// inside an existing network or create a network prior to creation 
        /// of the virtual appliance and use it.
        /// </summary>
        /// ASR by default uses PublicIP address since the master target is not
        /// yet creating within a virtual network as ASR moves more towards 
        /// integrated experience for IaaS and SRS.
        /// This is used only for ASR create appliance workflow.
        [DataMember(Order = 2)]
        public string DeploymentType { get; set; }


        [DataMember(Order = 3)]
        public string DeploymentVersion { get; set; }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// Sets the default deployment type.
        /// </summary>
        private void Initialize()
        {
            DeploymentType = BrimeDorFabricDeploymentType.Azure.ToString();
        }
    }
}
