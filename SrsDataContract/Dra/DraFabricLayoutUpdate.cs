/*
 * Pairs a layout of elements to add or update with a signature of elements to delete, tagged with
 * an update type string. Initialize runs from both the constructor and the deserialization hook.
 * It fills both halves with empty objects and sets the type to the name of
 * DraFabricLayoutUpdateType.NotSpecified, so a payload lacking any member keeps those defaults.
 */
namespace SrsDataContract.Dra
{
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class DraFabricLayoutUpdate : BaseSrsDataContract
    {
        public DraFabricLayoutUpdate()
        {
            Initialize();
        }

        [DataMember]
        public DraFabricLayout AddOrUpdate { get; set; }

        [DataMember]
        public DraFabricLayoutSignature Delete { get; set; }

        /// <summary>
        /// Order = 2 writes this after AddOrUpdate and Delete in the serialized form.
        /// </summary>
        [DataMember(Order = 2)]
        public string UpdateType { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("\nUpdateType: '{0}'.\n", this.UpdateType);
            sb.AppendFormat("\n***Add/Updates***\n{0}\n", this.AddOrUpdate.ToString());
            sb.AppendFormat("***Deletes***\n{0}\n", this.Delete.ToString());

            return sb.ToString();
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            Initialize();
        }

        private void Initialize()
        {
            this.AddOrUpdate = new DraFabricLayout();
            this.Delete = new DraFabricLayoutSignature();
            this.UpdateType = DraFabricLayoutUpdateType.NotSpecified.ToString();
        }
    }
}
