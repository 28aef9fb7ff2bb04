using System;
using System.Text;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class StorageDetails : BaseSrsDataContract
    {
        [DataMember]
        /// <summary>
        /// Id of VMM that owns the storage
        /// </summary>
        public string VmmId { get; set; }

        [DataMember]
        /// <summary>
        /// Identifier of classification
        /// </summary>
        public string ClassificationId { get; set; }

        [DataMember]
        /// <summary>
        /// Identifier of storage 
        /// </summary>
        public string StorageId { get; set; }

        [DataMember]
        /// <summary>
        /// Class Value
        /// </summary>
        public string FriendlyName { get; set; }

        /// <summary>
        /// Type of Storage
        /// </summary>
        [DataMember]
        public string StorageType { get; set; }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Storage: " + FriendlyName);
            stringBuilder.AppendLine("StorageId: " + StorageId);
            stringBuilder.AppendLine("ClassificationId: " + ClassificationId);
            stringBuilder.AppendLine("VmmId: " + VmmId);
            stringBuilder.AppendLine("StorageType: " + StorageType);
            return stringBuilder.ToString();
        }
    }
}
