namespace SrsDataContract
{
    /// <summary>
    /// Represents the various disk encryptions supported for an Azure VM.
    /// </summary>
    public enum DiskEncryptionType
    {
        /// <summary>
        /// Only data encryption at rest using platform managed keys.
        /// </summary>
        EncryptionAtRestWithPlatformKey,

        /// <summary>
        /// Only data encryption at rest using customer managed keys.
        /// </summary>
        EncryptionAtRestWithCustomerKey,

        /// <summary>
        /// Both OS and data disks encrypted at rest using customer managed key.
        /// </summary>
        EncryptionAtRestWithPlatformAndCustomerKeys,

        /// <summary>
        /// VM disks are encrypted end to end, at rest as well as in transit using a platform managed key.
        /// </summary>
        ConfidentialVmEncryptedWithPlatformKey,

        /// <summary>
        /// VM disks are encrypted end to end, at rest as well as in transit using a customer managed key.
        /// </summary>
        ConfidentialVmEncryptedWithCustomerKey,
    }
}
