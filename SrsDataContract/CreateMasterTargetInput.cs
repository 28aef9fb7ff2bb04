using System.Runtime.Serialization;
using SrsDataContract.Dra;

namespace SrsDataContract
{
    [DataContract]
    public class CreateMasterTargetInput : BaseSrsDataContract
    {
        /// <summary>
        /// Target subscription.
        /// </summary>
        /// The Configserver should be created in this subscription.
        [DataMember]
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Configured regions of vault.
        /// </summary>
        [DataMember]
        public string VaultLocation { get; set; }

        /// <summary>
        /// Id of the Configserver to which the Master target would be registered.
        /// </summary>
        /// Note: By now the Configserver should have been created.
        [DataMember]
        public string ConfigServerId { get; set; }

        [DataMember]
        public string MasterTargetName { get; set; }

        /// <summary>
        /// User name that should be used to Log in the Master target Appliance.
        /// The service name is "azureuser". Thus in general, the login session 
        /// will be of type "azureuser@hostname".
        /// </summary>
        [DataMember]
        public string Username { get; set; }

        /// <summary>
        /// Password that should be used to Log in the Master target Appliance.
        /// The login session should be of type "azureuser@hostname".
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// IP Address on which the Master target appliance could be reached.
        /// </summary>
        [DataMember]
        public string IpAddress { get; set; }

        [DataMember]
        public string VmSizeSeries { get; set; }
        
        /// <summary>
        /// OS Type of the Master Target Appliance which is needed to enable 
        /// Live Migration feature to a master target in the same fabric.
        /// </summary>
        /// For Azure, since VM Affinity to host is not maintained, migration of 
        /// Target VM is supported within a fabric as long as the OS is of same type.
        [DataMember]
        public OSType OsType { get; set; }
    }
}
