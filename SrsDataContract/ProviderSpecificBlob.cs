namespace SrsDataContract
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Base class for provider specific detailss.
    /// </summary>
    [DataContract]
    [KnownType("GetKnownTypes")]
    public class ProviderSpecificBlob : BaseSrsDataContract
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProviderSpecificBlob" /> class.
        /// </summary>
        public ProviderSpecificBlob()
        {
        }

        /// <summary>
        /// Serialize this instance.
        /// </summary>
        /// <returns>Serialized string.</returns>
        public virtual string GetSerializedString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Return known types for this data contract.
        /// </summary>
        /// <returns>Known types.</returns>
        private static Type[] GetKnownTypes()
        {
            return new[]
            {
                typeof(A2AProviderSpecificDetails),
                typeof(A2AClusterProviderSpecificDetails),
                typeof(BrimeDorRcmProviderSpecificDetails),
                typeof(BrimeDorRcmFailbackProviderSpecificDetails),
            };
        }
    }
}
