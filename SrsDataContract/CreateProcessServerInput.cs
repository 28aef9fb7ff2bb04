using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class CreateProcessServerInput : BaseSrsDataContract
    {
        /// <summary>
        /// Target subscription.
        /// </summary>
        /// The Process Server should be created in this subscription.
        [DataMember]
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Configured regions of vault.
        /// </summary>
        [DataMember]
        public string VaultLocation { get; set; }

        /// <summary>
        /// Id of the Configserver to which the Process Server would be registered
        /// once the processs service comes up.
        /// </summary>
        /// Note: By now the Configserver should have been created. Unless the automatically 
        /// launched process server comes up on time, the registration will fail.
        [DataMember]
        public string ConfigServerId { get; set; }

        /// <summary>
        /// The name of the Process Server to be created.
        /// </summary>
        [DataMember]
        public string ProcessServerName { get; set; }

        /// <summary>
        /// User name that should be used to Log in the Process Server. 
        /// The service name is ubuntu. Thus in general, the login session will be of
        /// type "ubuntu@hostname"
        /// </summary>
        [DataMember]
        public string Username { get; set; }

        /// <summary>
        /// Password that should be used to Log in the Process Server.
        /// The login session should be of type "ubuntu@hostname"
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// IP Address on which the Process Server would be created.
        /// </summary>
        [DataMember]
        public string IpAddress { get; set; }

        /// <summary>
        /// Azure network name in which the MS should be created.
        /// </summary>
        [DataMember(Order = 2)]
        public string AzureNetworkName { get; set; }

        /// <summary>
        /// Azure network Subnet in which the MS should be created.
        /// </summary>
        [DataMember(Order = 2)]
        public string AzureNetworkSubnet { get; set; }
    }
}
