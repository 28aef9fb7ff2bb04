/*
 * Pairs an update type string with a protected entity's fabric configuration, and neither member
 * has a default. ToString prints an empty configuration section when Configuration is null rather
 * than failing.
 */
namespace SrsDataContract.Dra
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ProtectedEntityConfigurationUpdate
    {
        [DataMember]
        public string UpdateType { get; set; }

        [DataMember]
        public ProtectedEntityFabricConfiguration Configuration { get; set; }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendFormat("\nUpdateType: '{0}'.\n", this.UpdateType);
            sb.AppendFormat("\nConfiguration\n{0}\n", this.Configuration?.ToString());
            return sb.ToString();
        }
    }
}
