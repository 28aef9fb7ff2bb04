using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract.Dra
{
    /// <summary>
    /// Pe Fabric configuration.
    /// </summary>
    [DataContract]
    public class ProtectedEntityFabricConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProtectedEntityFabricConfiguration"/> class.
        /// </summary>
        public ProtectedEntityFabricConfiguration()
        {
            this.PeFabricEvents = new List<PeFabricEvent>();
        }

        /// <summary>
        /// Gets or sets PeFabricEvents
        /// </summary>
        [DataMember]
        public List<PeFabricEvent> PeFabricEvents { get; set; }

        /// <summary>
        /// String representation of this instance.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();

            builder.AppendLine("PeFabricEvents:");
            foreach (PeFabricEvent peFabricEvent in this.PeFabricEvents)
            {
                builder.AppendLine($"PeFabricEvent - \n{peFabricEvent.ToString()}");
            }

            return builder.ToString();
        }
    }
}
