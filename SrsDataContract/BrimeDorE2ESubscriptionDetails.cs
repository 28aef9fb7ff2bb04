using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    ///     Master Data Contract used to store E2E subscription related details provided by the provider.
    /// </summary>
    [DataContract]
    public class BrimeDorE2ESubscriptionDetails : BaseSrsDataContract
    {
        [DataMember]
        public string SubscriptionId
        {
            get;
            set;
        }

        [DataMember]
        public string SubscriptionState
        {
            get;
            set;
        }


        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendLine("Azure Subscription ID: " + this.SubscriptionId);
            builder.AppendLine("Subscription state: " + this.SubscriptionState);
            return builder.ToString();
        }
    }
}
