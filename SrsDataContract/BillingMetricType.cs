namespace SrsDataContract
{
    /// <summary>
    /// Represents the type of metric to be updated in asset health.
    /// </summary>
    public enum BillingMetricType
    {
        /// <summary>
        /// HVR Protected Vm count.
        /// </summary>
        HvrProtectedVmCount,

        /// <summary>
        /// HVR Azure Protected Vm count.
        /// </summary>
        HvrAzureProtectedVmCount,

        /// <summary>
        /// SAN Protected Vm count.
        /// </summary>
        SANProtectedVmCount,

        /// <summary>
        /// BrimeDorE2E Protected Vm count.
        /// </summary>
        BrimeDorE2EProtectedVmCount,

        /// <summary>
        /// BrimeDorAzure Protected Vm count.
        /// </summary>
        BrimeDorAzureProtectedVmCount,

        /// <summary>
        /// A2A Protected Vm count.
        /// </summary>
        A2AProtectedVmCount,

        /// <summary>
        /// BrimeDorRcm Protected Vm count.
        /// </summary>
        BrimeDorRcmProtectedVmCount
    }
}
