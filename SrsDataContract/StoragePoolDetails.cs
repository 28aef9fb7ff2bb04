/*
 * Describes one storage pool within an array and fabric, with its classification, managed state
 * and total managed space, and formats these as label lines.
 */
namespace SrsDataContract
{
    using System;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class StoragePoolDetails
    {
        [DataMember]
        public string FabricId { get; set; }

        [DataMember]
        public string ArrayUniqueId { get; set; }

        [DataMember]
        public string PoolUniqueId { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Treated as bytes by ToString, which divides it by 1024 * 1024 and labels the result MB.
        /// </summary>
        [DataMember]
        public ulong TotalManagedSpace { get; set; }

        [DataMember]
        public string Classification { get; set; }

        [DataMember]
        public string ClassificationId { get; set; }

        [DataMember]
        public bool IsManaged { get; set; }

        public override string ToString()
        {
            StringBuilder arrayDetails = new StringBuilder();
            arrayDetails.AppendLine("Name                 : " + this.FriendlyName);
            arrayDetails.AppendLine("UniquePoolId         : " + this.PoolUniqueId);
            arrayDetails.AppendLine("Classification       : " + this.Classification);
            // Unsigned integer division truncates: 1,572,864 bytes prints as 1 MB, and anything
            // below 1,048,576 bytes prints as 0.
            arrayDetails.AppendFormat("TotalManagedSpace: {0} MB{1}", this.TotalManagedSpace / (1024 * 1024), Environment.NewLine);
            arrayDetails.AppendLine("FabricId             : " + this.FabricId);
            arrayDetails.AppendLine("UniqueArrayId        : " + this.ArrayUniqueId);
            arrayDetails.AppendLine("IsManaged            : " + this.IsManaged.ToString());

            return arrayDetails.ToString();
        }
    }
}
