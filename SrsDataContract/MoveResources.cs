/*
 * Three serializable shapes for moving resources between resource groups: MoveResources names one
 * vault to move, ValidateMoveResources takes a list of vaults to check, and both describe each
 * vault with VaultDetails, a path plus a numeric id. No member has a default or validation, so
 * unset lists and dictionaries stay null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    [DataContract]
    public class MoveResources
    {
        [DataMember]
        public string SourceResourceGroup { get; set; }

        [DataMember]
        public string TargetResourceGroup { get; set; }

        [DataMember]
        public List<string> Resources { get; set; }
        
        [DataMember]
        public VaultDetails VaultToBeMoved { get; set; }
        
        [DataMember]
        public Dictionary<string, string> Properties { get; set; }

        [DataMember]
        public string ContractVersion { get; set; }
    }

    [DataContract]
    public class ValidateMoveResources
    {
        [DataMember]
        public string SourceResourceGroup { get; set; }

        [DataMember]
        public string TargetResourceGroup { get; set; }

        [DataMember]
        public List<string> Resources { get; set; }

        [DataMember]
        public List<VaultDetails> VaultsToBeMoved { get; set; }

        [DataMember]
        public string ContractVersion { get; set; }
    }


    [DataContract]
    public class VaultDetails
    {
        [DataMember]
        public string ResourcePath { get; set; }

        /// <summary>
        /// Held as a 64-bit long, so ids beyond the int range survive serialization.
        /// </summary>
        [DataMember]
        public long ResourceId { get; set; }
    }
}
