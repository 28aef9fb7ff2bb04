using System;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// The class to hold role assignment info.
    [DataContract]
    public class AzureRoleAssignmentInfo
    {
        #region Auto Property

        /// Gets or sets the id of the assignment.
        [DataMember]
        public string Id
        {
            get;
            set;
        }

        /// Gets or sets the name of the assignment.
        [DataMember]
        public Guid Name
        {
            get;
            set;
        }

        /// Gets or sets the scope of the assignment.
        [DataMember]
        public string Scope
        {
            get;
            set;
        }

        /// Gets or sets the principal id of the assignment.
        [DataMember]
        public Guid PrincipalId
       {
            get;
            set;
        }

        /// Gets or sets the role definition id of the assignment.
        [DataMember]
        public string RoleDefinitionId
        {
            get;
            set;
        }
        #endregion Auto Property

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Id: " + this.Id);
            sb.AppendLine("Name: " + this.Name.ToString());
            sb.AppendLine("Scope: " + this.Scope);
            sb.AppendLine("PrincipalId: " + this.PrincipalId.ToString());
            sb.AppendLine("RoleDefinitionId: " + this.RoleDefinitionId);

            return sb.ToString();
        }
    }
}
