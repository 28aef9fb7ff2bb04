/*
 * Carries a whole recovery plan as an XML string, plus an ARM resource name, a failover deployment
 * model and a string map of provider-specific details.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class RecoveryPlanAsXmlContract : BaseSrsDataContract
    {
        public RecoveryPlanAsXmlContract()
            : base()
        {
            ProviderSpecificDetails = new Dictionary<string, string>();
        }

        [DataMember]
        public string RPXml { get; set; }

        [DataMember(Order = 2)]
        public string ArmResourceName { get; set; }

        [DataMember(Order = 3)]
        public string FailoverDeploymentModel { get; set; }

        [DataMember(Order = 4)]
        public Dictionary<string,string> ProviderSpecificDetails { get; set; }

        /// <summary>
        /// Returns the raw XML only, so logging shows nothing else; a null RPXml yields null.
        /// </summary>
        public override string ToString()
        {
            return RPXml;
        }
    }
}
