using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    ///
    /// The class to hold Input endpoint info.
    ///
    [DataContract]
    public class AzureVmInputEndpointInfo
    {
        #region Auto Property

        /// Gets or sets the EndpointName of the Input endpoint.
        [DataMember]
        public string EndpointName
        {
            get;
            set;
        }

        /// Gets or sets private port of the Input endpoint.
        [DataMember]
        public int PrivatePort
        {
            get;
            set;
        }

        /// Gets or sets public port of the Input endpoint.
        [DataMember]
        public int? PublicPort
        {
            get;
            set;
        }

        /// Gets or sets protocol of the Input endpoint.
        [DataMember]
        public string Protocol
        {
            get;
            set;
        }

        #endregion Auto Property

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("EndpointName     : " + this.EndpointName);
            sb.AppendLine("PrivatePort      : " + this.PrivatePort.ToString());
            sb.AppendLine("PublicPort       : " + this.PublicPort.ToString());
            sb.AppendLine("Protocol         : " + this.Protocol);

            return sb.ToString();
        }
    }
}
