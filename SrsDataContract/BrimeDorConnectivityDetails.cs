using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Stores Primary and Public IP addresses and Port details
    /// of a Server. This is common data contract that would be used
    /// by DRA/Azure CPM to identify the server to which mobility service
    /// has to attempt connect to exchange certificates.
    /// </summary>
    [DataContract]
    public class BrimeDorServerConnectivityDetails : BaseSrsDataContract
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string PrivateIpAddress { get; set; }

        [DataMember]
        public string PrivateSslPort { get; set; }

        [DataMember]
        public string PublicIpAddress { get; set; }

        [DataMember]
        public string PublicSslPort { get; set; }
    }

    /// <summary>
    /// Master Target Connectivity Details.
    /// </summary>
    [DataContract]
    public class MasterTargetConnectivityDetails: BrimeDorServerConnectivityDetails
    {
        [DataMember]
        public string PrivatePort { get; set; }
        [DataMember]
        public string PublicPort { get; set; } 
    }

    /// <summary>
    /// Process Server Connectivity Details.
    /// </summary>
    [DataContract]
    public class ProcessServerConnectivityDetails : BrimeDorServerConnectivityDetails
    {

    }

}
