using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// System level details.
    /// </summary>
    [DataContract]
    abstract public class EntityDetails : BaseSrsDataContract
    {
        /// <summary>
        /// ReplicationProvider specific cloud and PU.
        /// </summary>
        private List<CloudAndPUInfo> cloudAndPUInfo { get; set; }

        /// <summary>
        /// Cloud ids.
        /// </summary>
        private List<string> cloudIds { get; set; }

        /// <summary>
        /// Entity Id.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Friendly name of Entity
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// VMM Id
        /// </summary>
        [DataMember]
        public string VmmId { get; set; }

        /// <summary>
        /// Cloud Identifier.
        /// </summary>
        [DataMember]
        private string CloudId { get; set; }

        /// <summary>
        /// List of Protection Unit Ids.
        /// </summary>
        [DataMember]
        private string ProtectionUnitId { get; set; }

        /// <summary>
        /// Replication Provider Id
        /// </summary>
        [DataMember]
        private string ReplicationProviderId { get; set; }

        /// <summary>
        /// ReplicationProvider specific cloud and PU.
        /// </summary>
        [DataMember(Order = 2)]
        protected List<CloudAndPUInfo> CloudAndPUInfo
        {
            get
            {
                return this.cloudAndPUInfo;
            }

            set
            {
                this.cloudAndPUInfo = value;
            }
        }

        /// <summary>
        /// Cloud identifiers that the entity is replicated to.
        /// </summary>
        [DataMember(Order = 3)]
        public List<string> CloudIds
        {
            get
            {
                //forward compatibility fix.
                if (this.Version >= ServiceConstants.M5Version)
                {
                    return this.cloudIds;
                }
                else
                {
#pragma warning disable 612, 618
                    return this.CloudAndPUInfo
                                     .Select(x => x.CloudId)
                                     .ToList();
#pragma warning restore 612, 618
                }
            }

            set
            {
                this.cloudIds = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public EntityDetails()
        {
            this.CloudAndPUInfo = new List<CloudAndPUInfo>();
            this.CloudIds = new List<string>();
        }

        /// <summary>
        /// Get a string containining all the cloud ids listed in
        /// this.CloudIds seperated by a comma.
        /// </summary>
        /// <returns>String containing cloud ids seperated by comma.</returns>
        public string GetCloudIdsToString()
        {
            if (this.CloudIds == null)
            {
                return string.Empty;
            }

            return string.Join(
                ", ",
                this.CloudIds);
        }
    }
}
