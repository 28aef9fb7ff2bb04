/*
 * Describes a resource's configuration: user type, purpose, version and which source and target
 * environments apply. The two environment classes hold one flag per environment and turn the set
 * flags into a comma-separated list of short labels in a fixed order.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    [DataContract]
    public class ResourceConfigurationDetails : BaseSrsDataContract
    {
        public ResourceConfigurationDetails()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the user type
        /// </summary>
        [DataMember] 
        public string UserType { get; set; }

        /// <summary>
        /// Gets or sets the purpose.
        /// </summary>
        [DataMember] 
        public string Purpose { get; set; }

        /// <summary>
        /// Gets or sets the source environment types.
        /// </summary>
        [DataMember]
        public SourceEnvironmentTypes SourceEnvTypes { get; set; }

        /// <summary>
        /// Gets or sets the target environment types.
        /// </summary>
        [DataMember]
        public TargetEnvironmentTypes TargetEnvTypes { get; set; }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        [DataMember]
        public string Version { get; set; }
    }

    /// <summary>
    /// Source environments have no Azure flag; only the target side has one.
    /// </summary>
    public class SourceEnvironmentTypes
    {
        public SourceEnvironmentTypes()
        {
        }

        public bool Vmm { get; set; }
        public bool Vmware { get; set; }
        public bool NonManaged { get; set; }

        /// <summary>
        /// Each set flag appends its label and a comma, and TrimEnd drops the last comma; for
        /// example Vmm and NonManaged set gives vmm,hyperV, and no flags set gives an empty string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (this.Vmm)
            {
               sb.Append("vmm,");
            }
            if (this.Vmware)
            {
               sb.Append("vmware,");
            }
            if (this.NonManaged)
            {
                // NonManaged is rendered with the label hyperV, not its own name.
                sb.Append("hyperV,");
            }

            return sb.ToString().TrimEnd(',');
        }
    }

    public class TargetEnvironmentTypes
    {
        public TargetEnvironmentTypes()
        {
        }

        public bool Azure { get; set; }
        public bool Vmm { get; set; }
        public bool Vmware { get; set; }
        public bool NonManaged { get; set; }

        /// <summary>
        /// Same scheme as the source list with azure first; for example Azure and Vmware set gives
        /// azure,vmware, and all four set gives azure,vmm,vmware,hyperV.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (this.Azure)
            {
               sb.Append("azure,");
            }
            if (this.Vmm)
            {
               sb.Append("vmm,");
            }
            if (this.Vmware)
            {
               sb.Append("vmware,");
            }
            if (this.NonManaged)
            {
                sb.Append("hyperV,");
            }

            return sb.ToString().TrimEnd(',');
        }
    }
}
