/*
 * Carries subscription properties as key-value pairs: a store request, an update request that
 * inherits the store request and adds a Context string, and a details record holding all three.
 */
using System.Runtime.Serialization;
using SrsDataContract;

namespace SrsDataContract.Dra
{
    [DataContract]
    public class StoreSubscriptionPropertyInput : BaseSrsDataContract
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Value { get; set; }
    }

    [DataContract]
    public class UpdateSubscriptionPropertyInput : StoreSubscriptionPropertyInput
    {
        [DataMember]
        public string Context { get; set; }
    }

    /// <summary>
    /// This type does not inherit from the input types, so its three members are declared again
    /// here.
    /// </summary>
    [DataContract]
    public class SubscriptionPropertyDetails : BaseSrsDataContract
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Context { get; set; }
    }
}
