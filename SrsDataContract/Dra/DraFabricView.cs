/*
 * Presents a view of protection state: protection units each with a flag, protected entities,
 * virtual machine ids, and hosts with the protection unit ids tied to them. An optional extended
 * view string is also carried. The constructor creates all four collections, but there is no
 * deserialization hook, so these defaults hold only for instances built in code. ToString prints
 * each section in turn, indenting entries with tabs.
 */
namespace SrsDataContract.Dra
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class DraFabricView : BaseSrsDataContract
    {
        public DraFabricView()
        {
            this.Hosts = new Dictionary<string, List<string>>();
            this.ProtectedEntities = new List<ProtectedEntityLayout>();
            this.ProtectionUnits = new List<Tuple<ProtectionUnitLayout, bool>>();
            this.VirtualMachines = new List<string>();
        }

        /// <summary>
        /// Keyed by host; each value lists the protection unit ids associated with that host,
        /// printed one per line beneath it.
        /// </summary>
        [DataMember]
        public Dictionary<string, List<string>> Hosts { get; set; }

        [DataMember]
        public List<ProtectedEntityLayout> ProtectedEntities { get; set; }

        /// <summary>
        /// Each entry pairs a unit layout with a boolean that ToString prints as the unit's pairing
        /// status.
        /// </summary>
        [DataMember]
        public List<Tuple<ProtectionUnitLayout, bool>> ProtectionUnits { get; set; }

        [DataMember]
        public List<string> VirtualMachines { get; set; }

        [DataMember(Order = 2)]
        public string ExtendedFabricView { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Protection Units:");
            foreach (var pu in this.ProtectionUnits)
            {
                sb.AppendFormat("\t[Protection Unit: {0}, Replication provider: {1}, Cloud: {2}, Pairing status: {3}]\n", pu.Item1.ProtectionUnitId, pu.Item1.ReplicationProviderId, pu.Item1.CloudId, pu.Item2);
            }

            sb.AppendLine("Protected Entities:");
            foreach (var pe in this.ProtectedEntities)
            {
                sb.AppendFormat("\t[Id: {0}, Cloud: {1}, PU: {2}]\n", pe.Id, pe.CloudId, pe.ProtectionUnitId);
            }

            sb.AppendLine("Virtual Machines:");
            foreach (var vm in this.VirtualMachines)
            {
                sb.AppendFormat("\t[Id: {0}]\n", vm);
            }

            sb.AppendLine("Hosts:");
            foreach (var host in this.Hosts)
            {
                sb.AppendFormat("\tHost: {0}\n\tAssociated PUs:\n", host.Key);
                foreach (var hostPUId in host.Value)
                {
                    sb.AppendFormat("\t\t{0}\n", hostPUId);
                }
            }

            sb.AppendLine("ExtendedFabricView:");
            // A null ExtendedFabricView prints as <None>, so the section never ends blank.
            sb.AppendFormat("\t\t{0}\n", this.ExtendedFabricView ?? "<None>");

            return sb.ToString();
        }
    }

}
