/*
 * Extends the partial NIC description with spoofing, network-optimization and VLAN settings;
 * VLanId is a 16-bit unsigned value from 0 to 65535.
 */
using System;


namespace SrsDataContract
{
    public class VMNicDetails : VMNicPartialDetails
    {
        public bool IsMACAddressSpoofingEnabled { get; set; }
        public bool IsVMNetworkOptimizationEnabled { get; set; }
        public bool IsVLanEnabled { get; set; }
        public UInt16 VLanId { get; set; }
    }
}
