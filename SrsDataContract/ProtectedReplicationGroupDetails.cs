/*
 * Defines the serializable description of a protected replication group, along with the small
 * active-location type it refers to. The group holds identifiers, health, protection state and two
 * child lists, VM entries and replication units, which the constructor creates empty. ToString
 * builds a multi-line text report. It starts with fixed-width header fields and the replication
 * provider ID, shown with a display name looked up in a built-in table. It then lists the group's
 * health errors, followed by one section for each child list, where each child writes itself
 * through its own ToString. The report only reads the current property values and changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SrsDataContract.ProtectionState;

namespace SrsDataContract
{
    /// <summary>
    /// Gives the fabric and container where the group is currently active. It has no constructor of
    /// its own, so both IDs are null until set, and the report then prints nothing after their
    /// labels.
    /// </summary>
    [DataContract]
    public class ActiveLocationDetails : BaseSrsDataContract
    {
        [DataMember]
        public string FabricId { get; set; }

        [DataMember]
        public string ContainerId { get; set; }
    }

    /// <summary>
    /// Class to contain information of a Protected replicated group.
    /// </summary>
    [DataContract]
    public class ProtectedReplicationGroupDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Only the two child lists are created here. HealthErrors and
        /// ReplicationProviderCapabilities stay null until assigned, and ToString handles a null
        /// HealthErrors on its own.
        /// </summary>
        public ProtectedReplicationGroupDetails() : base()
        {
            // ToString reads VirtualMachines.Count without a null check, so this list must still
            // be non-null when the report is built.
            this.VirtualMachines = new List<ProtectedEntityDetails>();
            // The same non-null requirement holds for ReplicationUnits, whose Count the report
            // also reads directly.
            this.ReplicationUnits = new List<ReplicationUnitDetails>();
        }

        /// <summary>
        /// Gets or sets fabric ID
        /// </summary>
        [DataMember]
        public string FabricId { get; set; }

        /// <summary>
        /// Gets or sets container ID
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }

        /// <summary>
        /// Gets or sets the information about the current active for this ProtectedReplicationsGroup.
        /// </summary>
        [DataMember]
        public ActiveLocationDetails ActiveLocation { get; set; }

        /// <summary>
        /// Gets or sets virtual machines that are part of this group
        /// </summary>
        [DataMember]
        public List<ProtectedEntityDetails> VirtualMachines { get; set; }

        /// <summary>
        /// Gets or sets ReplicationUnits comprising this Replication Group.
        /// </summary>
        [DataMember]
        public List<ReplicationUnitDetails> ReplicationUnits { get; set; }

        /// <summary>
        /// Gets or sets friendly name associated with this entity inside this fabric
        /// </summary>
        [DataMember]
        public string ReplicationGroupName { get; set; }

        /// <summary>
        /// Gets or sets friendly name associated with this entity inside remote fabric
        /// </summary>
        [DataMember]
        public string RemoteReplicationGroupName { get; set; }

        /// <summary>
        /// Gets or sets ID of this group
        /// </summary>
        [DataMember]
        public string ReplicationGroupId { get; set; }

        /// <summary>
        /// Gets or sets ID of fabric replication group with which this groups is associated
        /// </summary>
        [DataMember]
        public string FabricReplicationGroupId { get; set; }

        /// <summary>
        /// Gets or sets replication provider ID
        /// </summary>
        [DataMember]
        public string ReplicationProviderId { get; set; }

        /// <summary>
        /// Gets or sets protection state
        /// </summary>
        [DataMember]
        public ProtectedEntityState ProtectionState { get; set; }

        /// <summary>
        /// Gets or sets health of this entity
        /// </summary>
        [DataMember]
        public string Health { get; set; }

        /// <summary>
        /// Gets or sets health errors of this entity
        /// </summary>
        [DataMember(Order = 2)]
        public List<HealthErrorDetails> HealthErrors { get; set; }

        /// <summary>
        /// Gets or sets protection profile unique ID
        /// </summary>
        [DataMember(Order = 3)]
        public string ProtectionProfileId { get; set; }

        /// <summary>
        /// Gets or Sets Resource Name for ARM
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public string ArmResourceName { get; set; }

        /// <summary>
        /// Gets or sets replication provider capabilities
        /// </summary>
        [DataMember(Order = 4)]
        public List<string> ReplicationProviderCapabilities { get; set; }

        /// <summary>
        /// This member has no Order, so the serializer places it among the other unordered members,
        /// sorted by name, ahead of the Order 2 to 5 members.
        /// </summary>
        [DataMember]
        public bool IsSkewed { get; set; }

        /// <summary>
        /// Returns string value
        /// </summary>
        /// <returns>String value</returns>
        public override string ToString()
        {
            // Known replication provider Ids and names
            Dictionary<string, string> knownReplicationProviders = new Dictionary<string, string>
                                                                   {
                                                                       {
                                                                           Guid.Parse(
                                                                               "6C11A271-07BC-4EC4-BF1B-82B2189F980F")
                                                                               .ToString(),
                                                                           "Hyper-V Replica (E2E 2012)"
                                                                       },
                                                                       {
                                                                           Guid.Parse(
                                                                               "9208701F-5EAA-45C9-AD8A-0D8D097264EF")
                                                                               .ToString(),
                                                                           "Hyper-V Replica (E2E 2012 R2)"
                                                                       },
                                                                       {
                                                                           Guid.Parse(
                                                                               "371F87F9-53E5-429F-B10B-F14700A4B137")
                                                                               .ToString(),
                                                                           "Hyper-V Replica To Azure (E2A)"
                                                                       },
                                                                       {
                                                                           Guid.Parse(
                                                                               "FEF69A22-3C9F-45FE-BEEB-1796C1CE1654")
                                                                               .ToString(),
                                                                           "San Replication"
                                                                       },
                                                                       {
                                                                           Guid.Parse(
                                                                               "B5733D78-9CA5-4B41-9906-3646848DEE46")
                                                                               .ToString(),
                                                                           "BrimeDor Azure"
                                                                       },
                                                                       {
                                                                           Guid.Parse(
                                                                               "C42D7660-B374-4D4B-AFB0-E7C67B53E20C")
                                                                               .ToString(),
                                                                           "BrimeDor Azure V2"
                                                                       },
                                                                       {
                                                                           Guid.Parse(
                                                                               "B68561CF-6B85-4E83-AD51-EB13013FF659")
                                                                               .ToString(),
                                                                           "BrimeDor"
                                                                       },
                                                                       {
                                                                           Guid.Parse(
                                                                               "D9CBC2CD-8A3C-4222-BFA9-7FEE17BB81BD")
                                                                               .ToString(),
                                                                           "A2A"
                                                                       },
                                                                       {
                                                                           Guid.Parse(
                                                                               "6C7DA455-506F-43FF-A16A-8EB101AEBB70")
                                                                               .ToString(),
                                                                           "VMwareCbt"
                                                                       },
                                                                       {
                                                                           Guid.Parse(
                                                                               "29F91900-95E9-7817-9EB8-6931F61E370C")
                                                                               .ToString(),
                                                                           "A2A Cross-Cluster Migration"
                                                                       }
                                                                   };

            // The provider table above is rebuilt on every call. Its keys come from
            // Guid.ToString(), which gives the lowercase hyphenated form, so they only match IDs
            // written exactly that way.
            var sb = new StringBuilder();
            sb.AppendLine("Name                     : " + this.ReplicationGroupName);
            sb.AppendLine("Name (remote)            : " + this.RemoteReplicationGroupName);
            sb.AppendLine("Health                   : " + this.Health);
            sb.AppendLine("ProtectionState          : " + this.ProtectionState);
            sb.AppendLine("FabricId                 : " + this.FabricId);
            sb.AppendLine("ContainerId              : " + this.ContainerId);
            sb.AppendLine("ProtectionProfileId      : " + this.ProtectionProfileId);
            // The null-conditional operator lets a missing ActiveLocation print as an empty value
            // after the label instead of throwing.
            sb.AppendLine("Active fabricId          : " + this.ActiveLocation?.FabricId);
            sb.AppendLine("Active containerId       : " + this.ActiveLocation?.ContainerId);
            sb.AppendLine("FabricReplicationGroupId : " + this.FabricReplicationGroupId);
            sb.AppendLine("ArmResourceName          : " + this.ArmResourceName);
            string replicationProvider;
            // The null test must come first, because Dictionary.TryGetValue throws on a null key.
            // The lookup is an exact, case-sensitive string match, so an ID given in uppercase or
            // in braces is not found and takes the fallback path.
            if (this.ReplicationProviderId == null || !knownReplicationProviders.TryGetValue(this.ReplicationProviderId, out replicationProvider))
            {
                // A failed TryGetValue leaves the out variable null, so the raw ID is used in its
                // place. An unknown ID then prints twice, as "id (id)", and a null ID prints as "
                // ()".
                replicationProvider = this.ReplicationProviderId;
            }

            // Adding Environment.NewLine makes this line end like the AppendLine calls around it.
            // For example, a known lowercase provider ID prints as "ReplicationProviderId    :
            // <id> (<display name>)".
            sb.AppendFormat(
                "ReplicationProviderId    : {0} ({1}){2}",
                this.ReplicationProviderId,
                replicationProvider,
                Environment.NewLine);
            // Concatenating a bool writes True or False.
            sb.AppendLine("IsSkewed                 : " + this.IsSkewed);
            sb.AppendLine();
            // When HealthErrors is null, the ?? substitutes an empty list, so no health-issue
            // blocks are written. Each error is framed by dashed lines and written through its own
            // ToString.
            foreach (HealthErrorDetails err in this.HealthErrors ?? new List<HealthErrorDetails>())
            {
                sb.AppendLine("----------------------------");
                sb.AppendLine("Health issue:");
                sb.AppendLine(err.ToString());
                sb.AppendLine("----------------------------");
            }

            // The VM section is framed by dashed lines, and a marker takes the place of an empty
            // list so the section is never blank.
            sb.AppendLine("----------------------------");
            sb.AppendLine("Virtual Machines");
            // An empty list prints <None>. This check reads Count directly and depends on the list
            // the constructor created.
            if (this.VirtualMachines.Count == 0)
            {
                sb.AppendLine("<None>");
            }
            else
            {
                foreach (var vm in this.VirtualMachines)
                {
                    // Each entry's report already ends in a line break, followed by its own health
                    // blocks. AppendLine adds one more, leaving a blank line between VMs.
                    sb.AppendLine(vm.ToString());
                }
            }

            // Closing divider for the VM section, plus a blank line to separate it from the
            // replication-unit section.
            sb.AppendLine("----------------------------");
            sb.AppendLine();

            sb.AppendLine("----------------------------");
            sb.AppendLine("Replication Units");
            // As with VMs, an empty ReplicationUnits list prints <None>, and a non-empty one is
            // written entry by entry.
            if (this.ReplicationUnits.Count == 0)
            {
                sb.AppendLine("<None>");
            }
            else
            {
                foreach (var ru in this.ReplicationUnits)
                {
                    // Each unit's ToString pretty-prints its provider blob when that blob parses
                    // as XML, and otherwise writes the raw text, so this section can run over many
                    // lines.
                    sb.AppendLine(ru.ToString());
                }
            }

            // Closes the replication-unit section. Nothing follows it in the report.
            sb.AppendLine("----------------------------");

            return sb.ToString();
        }
    }
}
