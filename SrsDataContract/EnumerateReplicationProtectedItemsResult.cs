/*
 * Holds one page of protected replication groups and the pagination data that goes with it. It has
 * no data-contract attributes.
 */
using System.Collections.Generic;
using SrsDataContract.ProtectionState;

namespace SrsDataContract
{
    public class EnumerateReplicationProtectedItemsResult : BaseSrsDataContract
    {
        public EnumerateReplicationProtectedItemsResult() : base()
        {
            // The list starts empty rather than null, so callers can add to it directly.
            this.ReplicationProtectedItems = new List<ProtectedReplicationGroupDetails>();
        }

        public List<ProtectedReplicationGroupDetails> ReplicationProtectedItems { get; set; }

        public PaginationResponse PaginationData { get; set; }
    }
}
