/*
 * Declares the JSON detail shapes for script action, VM NIC update and consistency-check tasks,
 * plus the per-VM entry used by the consistency check. Each details constructor stamps Type with
 * its enum member name, and ToAsrTaskDetails copies fields from the matching internal task into
 * these objects.
 */
using SrsDataContract.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract.Json
{
    /// <summary>
    /// Task details for ScriptAction and WAction task
    /// </summary>
    [DataContract]
    public class ScriptActionTaskDetails : TaskTypeDetails
    {
        public ScriptActionTaskDetails()
        {
            // Type takes the enum member name, matching the runtime class name ToAsrTaskDetails
            // parses for this case.
            Type = TaskDetailsTypes.ScriptActionTaskDetails.ToString();
        }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "path")]
        public string Path { get; set; }

        [DataMember(Name = "output")]
        public string Output { get; set; }

        /// <summary>
        /// Carries the primary-side flag copied from the internal script task.
        /// </summary>
        [DataMember(Name = "isPrimarySideScript")]
        public bool IsPrimarySideScript { get; set; }
    }

    /// <summary>
    /// Task details for Vm Nic updates task
    /// </summary>
    [DataContract]
    public class VmNicUpdatesTaskDetails : TaskTypeDetails
    {
        public VmNicUpdatesTaskDetails()
        {
            // Same stamping as the other detail types, so each serialized object names its own
            // shape.
            Type = TaskDetailsTypes.VmNicUpdatesTaskDetails.ToString();
        }

        [DataMember(Name = "vmId")]
        public string VmId { get; set; }

        [DataMember(Name = "nicId")]
        public string NicId { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Task details for consistency check task
    /// </summary>
    [DataContract]
    public class ConsistencyCheckTaskDetails : TaskTypeDetails
    {
        /// <summary>
        /// VmDetails is not created here; ToAsrTaskDetails assigns a new list before adding
        /// entries, so any other code building this object must do the same first.
        /// </summary>
        public ConsistencyCheckTaskDetails()
        {
            Type = TaskDetailsTypes.ConsistencyCheckTaskDetails.ToString();
        }

        [DataMember(Name = "vmDetails")]
        public List<InconsistentVmDetails> VmDetails { get; set; }
    }
    /// <summary>
    /// This class will be used to provide details of inconsistennt VMs 
    /// </summary>
    [DataContract]
    public class InconsistentVmDetails
    {
        /// <summary>
        /// One entry per inconsistent VM, serialized with the keys vmName, cloudName, details and
        /// errorIds.
        /// </summary>
        [DataMember(Name = "vmName")]
        public string VmName { get; set; }
        [DataMember(Name = "cloudName")]
        public string CloudName { get; set; }
        [DataMember(Name = "details")]
        public List<string> Details { get; set; }

        [DataMember(Name = "errorIds")]
        public List<string> ErrorIds { get; set; }
    }
}
