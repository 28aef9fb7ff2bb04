/*
 * Groups a cluster's shared-disk entity state with the list of its protected entity states.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SrsDataContract;

namespace SrsDataContract.ProtectionState
{
    [DataContract]
    public class ClusterEntityState : BaseSrsDataContract
    {
        [DataMember]
        public SharedDiskProtectedEntityState SharedDiskEntityState { get; set; }

        [DataMember]
        public List<ProtectedEntityState> ProtectedEntityStates { get; set; }

        /// <summary>
        /// The hash is computed from whatever ToString returns at call time, so instances with the
        /// same text always hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
