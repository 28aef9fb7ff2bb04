/*
 * Carries a storage account's subscription ID and location as serializable request input. Both
 * stay null until they are set.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class GetSupportedVmRoleSizesInput : BaseSrsDataContract
    {
        [DataMember]
        public string StorageAccountSubscriptionId { get; set; }

        [DataMember]
        public string StorageAccountLocation { get; set; }

        public GetSupportedVmRoleSizesInput() : base()
        {
        }
    }
}
