namespace SrsDataContract
{
    using System;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    [KnownType("GetKnownTypes")]
    public class WorkflowObjectDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Gets or sets the Primary VMM ID.
        /// </summary>
        [DataMember]
        public string PrimaryVmmId { get; set; }

        /// <summary>
        /// Gets or sets the Primary VMM name.
        /// </summary>
        [DataMember]
        public string PrimaryVmmName { get; set; }

        /// <summary>
        /// Gets or sets the Recovery VMM ID.
        /// </summary>
        [DataMember]
        public string RecoveryVmmId { get; set; }

        /// <summary>
        /// Gets or sets the Recovery VMM name.
        /// </summary>
        [DataMember]
        public string RecoveryVmmName { get; set; }

        /// <summary>
        /// Gets or sets the Primary fabric provider id, if this is a RPI operation.
        /// </summary>
        [DataMember(Order = 2)]
        public string PrimaryFabricProviderId { get; set; }

        /// <summary>
        /// Gets or sets the recovery fabric provider id, if this is a RPI operation.
        /// </summary>
        [DataMember(Order = 2)]
        public string RecoveryFabricProviderId { get; set; }

        public WorkflowObjectDetails()
        {
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine($"PrimaryVmmId: {this.PrimaryVmmId}");
            stringBuilder.AppendLine($"PrimaryVmmName: {this.PrimaryVmmName}");
            stringBuilder.AppendLine($"PrimaryFabricProviderId: {this.PrimaryFabricProviderId}");
            stringBuilder.AppendLine($"RecoveryVmmId: {this.RecoveryVmmId}");
            stringBuilder.AppendLine($"RecoveryVmmName: {this.RecoveryVmmName}");
            stringBuilder.AppendLine($"RecoveryFabricProviderId: {this.RecoveryFabricProviderId}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Return known types for this data contract.
        /// </summary>
        /// <returns>Known types.</returns>
        private static Type[] GetKnownTypes()
        {
            return new[] {
                                typeof(ClassificationObjectDetails),
                                typeof(CloudObjectDetails),
                                typeof(NetworkObjectDetails),
                                typeof(NetworkChangeObjectDetails),
                                typeof(ReplicationGroupObjectDetails),
                                typeof(StoragePoolObjectDetails),
                                typeof(VmObjectDetails),
                typeof(ClusterObjectDetails),
            };
        }
    }
}
