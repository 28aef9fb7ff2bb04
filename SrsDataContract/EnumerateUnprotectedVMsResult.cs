/*
 * Holds one page of unprotected VM descriptions and their pagination data as a serializable
 * contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SrsDataContract.Dra;

namespace SrsDataContract
{
    [DataContract]
    public class EnumerateUnprotectedVMsResult : BaseSrsDataContract
    {
        public EnumerateUnprotectedVMsResult() : base()
        {
            // An empty list means no VMs rather than null. PaginationData stays null until it is
            // set.
            this.VirtualMachines = new List<UnprotectedVmDetails>();
        }

        [DataMember]
        public List<UnprotectedVmDetails> VirtualMachines { get; set; }

        [DataMember]
        public PaginationResponse PaginationData { get; set; }
    }
}
