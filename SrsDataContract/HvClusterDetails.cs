using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class HvClusterDetails : EntityDetails
    {
        private string hvClusterHostsOSVersion;

        /// <summary>
        /// Host Id to host name map
        /// Hosts and clusters will be in an overlapping relationships
        /// hence there's not gantee that a const definition will be
        /// set.
        /// </summary>
        [DataMember]
        public List<KeyValuePair<string, string>> HvClusterHosts { get; set; }

        /// <summary>
        /// Gets or sets BrokerCapName
        /// </summary>
        [DataMember]
        public string BrokerCapName { get; set; }

        /// <summary>
        /// Host exception
        /// </summary>
        [DataMember]
        public string Exception { get; set; }

        [DataMember(Order = 2)]
        public string HvClusterHostsOSVersion
        {
            get
            {
                //forward compatibility fix.
                if (this.Version < ServiceConstants.M5Version
                 && this.CloudAndPUInfo != null && this.CloudAndPUInfo.Count != 0)
                {
                    string replicationProviderId = this.CloudAndPUInfo[0].ReplicationProviderAndPUIds[0].ReplicationProviderId;

                    if (replicationProviderId == "6c11a271-07bc-4ec4-bf1b-82b2189f980f")
                    {
                        hvClusterHostsOSVersion = "6.2";
                    }
                    else if (replicationProviderId == "9208701f-5eaa-45c9-ad8a-0d8d097264ef")
                    {
                        hvClusterHostsOSVersion = "6.3";
                    }
                }

                return this.hvClusterHostsOSVersion;
            }

            set
            {
                this.hvClusterHostsOSVersion = value;
            }
        }

        public HvClusterDetails()
        {
            this.HvClusterHosts = new List<KeyValuePair<string, string>>();
        }
    }
}
