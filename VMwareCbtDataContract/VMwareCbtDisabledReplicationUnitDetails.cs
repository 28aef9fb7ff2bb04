/*
 * Holds eight string identifiers and addresses for a disabled replication unit, without validation
 * on set, and renders them as a fixed-order, column-aligned text block for display or logging.
 */
using System;
using System.Text;

namespace VMwareCbtDataContract {
    /// <summary>
    /// Disabled replication unit details
    /// </summary>
    public class VMwareCbtDisabledReplicationUnitDetails {
        /// <summary>
        /// VMwareMachineId
        /// </summary>
        public string VMwareMachineId { get; set; }

        /// <summary>
        /// ProtectedVmId
        /// </summary>
        public string ProtectedVmId { get; set; }

        /// <summary>
        /// ProtectedItemId
        /// </summary>
        public string ProtectedItemId { get; set; }

        /// <summary>
        /// InstanceUuid
        /// </summary>
        public string InstanceUuid { get; set; }

        /// <summary>
        /// VCenterInstanceUuid
        /// </summary>
        public string VCenterInstanceUuid { get; set; }

        /// <summary>
        /// TargetVmId
        /// </summary>
        public string TargetVmId { get; set; }

        /// <summary>
        /// MigrationSolutionId
        /// </summary>
        public string MigrationSolutionId { get; set; }

        /// <summary>
        /// MigrationHubUri
        /// </summary>
        public string MigrationHubUri { get; set; }

        /// <summary>
        /// ToString()
        /// </summary>
        /// <returns>String represntation of the object.</returns>
        public override string ToString() {
            // Builds one labeled line per property in declaration order; labels are padded with
            // spaces so every colon falls in the same column.
            StringBuilder message = new StringBuilder();
            // Concatenating a null property yields just the label, so unset values print as an
            // empty field instead of throwing; values are not escaped, so embedded line breaks
            // split a line.
            message.AppendLine("VMwareMachineId      : " + this.VMwareMachineId);
            message.AppendLine("ProtectedVmId        : " + this.ProtectedVmId);
            message.AppendLine("ProtectedItemId      : " + this.ProtectedItemId);
            message.AppendLine("InstanceUuid         : " + this.InstanceUuid);
            message.AppendLine("VCenterInstanceUuid  : " + this.VCenterInstanceUuid);
            message.AppendLine("TargetVmId           : " + this.TargetVmId);
            message.AppendLine("MigrationSolutionId  : " + this.MigrationSolutionId);
            message.AppendLine("MigrationHubUri      : " + this.MigrationHubUri);
            // AppendLine ends each line with Environment.NewLine, so the returned text has eight
            // lines and ends with a trailing line break.
            return message.ToString();
        }
    }
}
