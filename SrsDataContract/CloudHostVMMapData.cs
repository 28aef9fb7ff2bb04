/*
 * Describe the hosts and VMs under one cloud as lists of strings. CloudHostVMMapData adds an old
 * certificate thumbprint and derives from BaseSrsDataContract, while CloudHostVMMapWithAadSettings
 * carries an AadSettings object instead and has no base class.
 */
using System.Collections.Generic;

namespace SrsDataContract
{
    public class CloudHostVMMapData : BaseSrsDataContract
    {
        public string CloudId { get; set; }

        public List<string> HostsUnderCloud { get; set; }

        public List<string> VMsUnderCloud { get; set; }

        public string OldCertThumbprint { get; set; }
    }

    public class CloudHostVMMapWithAadSettings
    {
        public string CloudId { get; set; }

        public List<string> HostsUnderCloud { get; set; }

        public List<string> VMsUnderCloud { get; set; }

        public AadSettings AadSettings { get; set; }
    }

    public class AadSettings
    {
        public string AadUri { get; set; }

        public string TenantId { get; set; }

        public string ClientId { get; set; }

        public string Audience { get; set; }
    }
}
