/*
 * Plain property bags, with no data-contract attributes, for three things: asking for a VM's
 * replication state to change, repairing replication on a VM, and reporting the status of such a
 * request.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using SrsDataContract;

namespace SrsDataContract
{
    public class VmRequestedReplicationStateDetails : BaseSrsDataContract
    {
        public string VmId { get; set; }
        public string VmmId { get; set; }
        public RequestedReplicationState RequestedReplicationState { get; set; }
    }

    public class RepairVmReplicationDetails : BaseSrsDataContract
    {
        public string VmmId { get; set; }
        public string CloudId { get; set; }
        public string VmId { get; set; }
    }
    
    public class RequestedReplicationStateJob : BaseSrsDataContract
    {
        public RequestedReplicationStateJob()
        { }

        /// <summary>
        /// Fills VmId and the status in one call; the parameterless form leaves both null.
        /// </summary>
        public RequestedReplicationStateJob(string vmId, string reverseReplicationStatus)
        {
            this.VmId = vmId;
            this.RequestedReplicationStateJobStatus = reverseReplicationStatus;
        }
        
        public string VmId { get; set; }
        public string RequestedReplicationStateJobStatus { get; set; }
    }
}
