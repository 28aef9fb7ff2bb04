using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract.Dra
{
    /// <summary>
    /// Class encapsulating an ASR Job.
    /// </summary>
    [DataContract]
    public class ActiveJob
    {
        /// <summary>
        /// Subscription Id.
        /// </summary>
        [DataMember]
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Resource Id.
        /// </summary>
        [DataMember]
        public string ResourceId { get; set; }

        /// <summary>
        /// Fabric Id.
        /// </summary>
        [DataMember]
        public string FabricId { get; set; }

        /// <summary>
        /// DraId
        /// </summary>
        [DataMember]
        public string DraId { get; set; }

        /// <summary>
        /// Job Id.
        /// </summary>
        [DataMember]
        public string JobId { get; set; }

        /// <summary>
        /// Job Type.
        /// </summary>
        [DataMember]
        public string JobType { get; set; }

        /// <summary>
        /// Serialized logging context.
        /// </summary>
        [DataMember]
        public string SerializedLoggingContext { get; set; }

        /// <summary>
        /// This stores any additional information required by the MessageStore when it processing this event.
        /// (like a Service Bus Session ID or an EvenHub partitionId).
        /// While individual implementation of MessageStore may cast this to their specific implementation,
        /// when stored, this is stored as a JSON serialized form of whatever the actual object is.
        /// </summary>
        [IgnoreDataMember]
        public object ActiveJobMessageStoreContext { get; set; }

        /// <summary>
        /// Gets draGroupingSignatures.
        /// </summary>
        public string GetDraGroupingSignature()
        {
            return string.Join(
                "_",
                this.SubscriptionId,
                this.ResourceId,
                this.FabricId,
                this.DraId,
                this.JobType);
        }

        /// <see cref="object.ToString()" />
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("SubscriptionId   :" + this.SubscriptionId);
            sb.AppendLine("ResourceId       :" + this.ResourceId);
            sb.AppendLine("FabricId         :" + this.FabricId);
            sb.AppendLine("DraId            :" + this.DraId);
            sb.AppendLine("JobId            :" + this.JobId);
            sb.AppendLine("JobType          :" + this.JobType);
            return sb.ToString();
        }

        /// <see cref="object.Equals(object)" />
        public override bool Equals(object obj)
        {
            var item = obj as ActiveJob;
            if (item == null)
            {
                return false;
            }

            return item.SubscriptionId == this.SubscriptionId
                && item.ResourceId == this.ResourceId
                && item.FabricId == this.FabricId
                && item.DraId == this.DraId
                && item.JobId == this.JobId;
        }

        /// <see cref="object.GetHashCode()" />
        public override int GetHashCode()
        {
            return string.Join(
                "_",
                this.SubscriptionId,
                this.ResourceId,
                this.FabricId,
                this.DraId,
                this.JobId).GetHashCode();
        }
    }
}
