namespace SrsDataContract
{
    using System.Runtime.Serialization;
    /// <summary>
    /// Vmm Object details such as VmId, CloudId etc.
    /// </summary>
    [DataContract]
    public class VmmObjectDetail : BaseSrsDataContract
    {
        /// <summary>
        /// Default constructor for VmmObjectDetail
        /// </summary>
        public VmmObjectDetail()
        { }

        /// <summary>
        /// Paramterized constructor to support all details of a Vm to be protected
        /// </summary>
        /// <param name="objectId">Vm Id</param>
        /// <param name="vmmId">VMM Id</param>
        /// <param name="objectStatus">Different status codes</param>
        public VmmObjectDetail(string objectId, string vmmId, string objectStatus = "", bool isCancelled = false)
        {
            this.VmmId = vmmId;
            this.objectId = objectId;
            this.objectStatus = objectStatus;
            this.isCancelled = isCancelled;
        }

        /// <summary>
        /// Gets or Sets Id of the object
        /// </summary>
        [DataMember]
        public string objectId { get; set; }

        /// <summary>
        /// Gets or Sets VMM Id of the object
        /// </summary>
        [DataMember]
        public string VmmId { get; set; }

        /// <summary>
        /// Gets or Sets status of the object
        /// </summary>
        [DataMember]
        public string objectStatus { get; set; }

        /// <summary>
        /// Indicates if a job has to be cancelled or not
        /// </summary>
        [DataMember]
        public bool isCancelled { get; set; }
    }

    [DataContract]
    public class VmmObjectDetailForUnPlannedFailoverCommitOrRevert : VmmObjectDetail
    {
        /// <summary>
        /// Specifies whether the Un Planned Failover is to commit our revert operation
        /// </summary>
        [DataMember]
        public bool fCommit { get; set; }

        /// <summary>
        /// Parameterized constructor to support all details
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="vmmId"></param>
        /// <param name="fCommit">Specifies whether the Un Planned Failover is to commit our revert operation</param>
        /// <param name="objectStatus"></param>
        public VmmObjectDetailForUnPlannedFailoverCommitOrRevert(string objectId, string vmmId, bool fCommit, string objectStatus = "", bool isCancelled = false) :
           base(objectId, vmmId, objectStatus, isCancelled)
        {
            this.fCommit = fCommit;
        }
    }

    /// <summary>
    /// Class to hold list of cloud and vm ids together
    /// </summary>
    [DataContract]
    public class VmIdsAndCloudIds : BaseSrsDataContract
    {
        /// <summary>
        /// list of vm ids in cloud
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<VmmObjectDetail> VmIds { get; set; }

        /// <summary>
        /// list of cloud ids
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<VmmObjectDetail> CloudIds { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public VmIdsAndCloudIds(System.Collections.Generic.List<VmmObjectDetail> vmIds, System.Collections.Generic.List<VmmObjectDetail> cloudIds)
        {
            this.VmIds = vmIds;
            this.CloudIds = cloudIds;
        }
    }

    /// <summary>
    /// Class to hold list of cloud and vm ids together
    /// </summary>
    [DataContract]
    public class VmIdsCloudIdsAndNetworkIds : BaseSrsDataContract
    {
        /// <summary>
        /// list of vm ids in cloud
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<VmmObjectDetail> VmIds { get; set; }

        /// <summary>
        /// list of cloud ids
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<VmmObjectDetail> CloudIds { get; set; }

        /// <summary>
        /// list of all configured logical networks
        /// </summary>
        [DataMember]
        public System.Collections.Generic.Dictionary<string, string> LogicalNetworkIds { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public VmIdsCloudIdsAndNetworkIds(System.Collections.Generic.List<VmmObjectDetail> vmIds, System.Collections.Generic.List<VmmObjectDetail> cloudIds,
            System.Collections.Generic.Dictionary<string, string> logicalNetworkIds)
        {
            this.VmIds = vmIds;
            this.CloudIds = cloudIds;
            this.LogicalNetworkIds = logicalNetworkIds;
        }
    }
}
