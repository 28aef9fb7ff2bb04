using System.Runtime.Serialization;
using System.Text;
using SrsDataContract.Dra;

namespace SrsDataContract
{
    [DataContract]
    public class ClassificationDetails : BaseSrsDataContract, IFabricElement
    {
        public ClassificationDetails()
        {
            this.Initialize();
        }

        [DataMember]
        /// <summary>
        /// Id of VMM that owns the classification
        /// </summary>
        public string VmmId { get; set; }

        [DataMember]
        /// <summary>
        /// Identifier of classification
        /// </summary>
        public string ClassificationId { get; set; }

        [DataMember]
        /// <summary>
        /// Classification friendly name
        /// </summary>
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets for what type of fabric element is requrested.
        /// </summary>
        [IgnoreDataMember]
        public string FabricElementType { get; private set; }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            this.FabricElementType = FabricEventObjectType.Classification.ToString();
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Classification: " + FriendlyName);
            stringBuilder.AppendLine("ClassificationId: " + ClassificationId);
            stringBuilder.AppendLine("VmmId: " + VmmId);
            return stringBuilder.ToString();
        }
    }
}
