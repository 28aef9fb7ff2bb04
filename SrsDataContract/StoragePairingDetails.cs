using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Storage Pairing details. For now contains only storage modelInformation
    /// </summary>
    [DataContract]
    public class StoragePairingDetails : BaseSrsDataContract
    {
        [DataMember]
        /// <summary>
        /// Source storage pairing details
        /// </summary>
        public StorageDetails SourceStorageDetails
        {
            get;
            set;
        }

        [DataMember]
        /// <summary>
        /// Target storage pairing details
        /// </summary>
        public StorageDetails TargetStorageDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Override ToString method
        /// </summary>
        /// <returns>Returns string</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Source Storage Details :");
            stringBuilder.AppendLine(this.SourceStorageDetails.ToString());
            stringBuilder.AppendLine("Target Storage Details :");
            stringBuilder.AppendLine(this.TargetStorageDetails.ToString());
            return stringBuilder.ToString();
        }
    }
}
