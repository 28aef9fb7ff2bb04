using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class CreateConfigServerInput: BaseSrsDataContract
    {
        /// <summary>
        /// Target subscription.
        /// </summary>
        /// The Barracuda virtual applianace would be created in this subscription
        [DataMember]
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Configured regions of vault.
        /// </summary>
        [DataMember]
        public string VaultLocation { get; set; }

        /// <summary>
        /// Name of the new Config server.
        /// Once the Config server is created, this would be the friendly 
        /// name of the Config server.
        /// </summary>
        [DataMember]
        public string ConfigServerName { get; set; }

        /// <summary>
        /// User name with which the appliance would be logged in.
        /// Will be typically set to the service name of the Config server.
        /// As of 1506 the name of the service is "ubuntu"
        /// </summary>
        /// Why not a model? Because this has nothing to do with the model and code
        /// deals with the private work on how to create the Config server. If a stand
        /// alone configserver needs to be built, this becomes specific to SRS.
        [DataMember]
        public string Username { get; set; }

        /// <summary>
        /// Password with which the appliance would be logged in.
        /// </summary>
        /// Why not a model? Because this has nothing to do with the model and code
        /// deals with the private work on how to create the Config server. If a stand
        /// alone configserver needs to be built, this becomes specific to SRS.
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Name of the Virtual Network in which the Config server should be created.
        /// </summary>
        /// Note: The Virtual Network should be created upfront. If one wants to specify
        /// a creation of Virtual Network along with creation of Config server, this could 
        /// serve as the name accordingly.
        [DataMember]
        public string VirtualNetworkName { get; set; }

        /// <summary>
        /// The subnet to which the Configserver should be assigned to.
        /// </summary>
        [DataMember]
        public string SubnetName { get; set; }

        /// <summary>
        /// IP address that has to be assigned to the Configserver.
        /// This IP address needs to be pre-reserved.
        /// </summary>
        [DataMember]
        public string IpAddress { get; set; }

        /// <summary>
        /// Connectivity type (Public/PrivateWithPPEEnabled)
        /// </summary>
        [DataMember(Order = 2)]
        public string ConnectivityType { get; set; }
    }
}
