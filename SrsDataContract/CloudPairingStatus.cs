namespace SrsDataContract
{
    public enum CloudPairingStatus
    {
        /// <summary>
        /// Cloud is not paired.
        /// </summary>
        NotPaired,

        /// <summary>
        /// Pairing operation is in progress.
        /// </summary>
        PairingInProgress,

        /// <summary>
        /// Cloud is partially paired.
        /// </summary>
        PartiallyPaired,

        /// <summary>
        /// Cloud is paired.
        /// </summary>
        Paired,

        /// <summary>
        /// Pairing operation has failed.
        /// </summary>
        PairingFailed,

        /// <summary>
        /// Unpairing operation is in progress.
        /// </summary>
        UnpairingInProgress,

        /// <summary>
        /// Unpairing operation has failed.
        /// </summary>
        UnpairingFailed
    }
}
