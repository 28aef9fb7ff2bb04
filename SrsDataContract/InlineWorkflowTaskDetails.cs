/*
 * Carries a group task whose extra payload is a list of workflow identifiers, and adds that list
 * to the base task's text dump and XML form. WriteTaskXml and ReadTaskXml first let the base class
 * handle its own content, then write or read one WorkflowId attribute, so the two methods must
 * stay symmetric. Every constructor starts the list empty, so constructed instances expose a list
 * rather than null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace SrsDataContract
{
    [DataContractAttribute]
    public class InlineWorkflowTaskDetails : GroupTaskDetails
    {
        /// <summary>
        /// Can still be null after data-contract deserialization, because that path skips
        /// constructors; ToString and WriteTaskXml both tolerate null.
        /// </summary>
        [DataMemberAttribute]
        public List<string> WorkflowIds { get; set; }

        protected override string ElementName { get { return "InlineWorkflowGroupTask"; } }

        public InlineWorkflowTaskDetails()
        {
            this.Initialize();
        }

        public InlineWorkflowTaskDetails(string taskId, TaskTypes taskType, TaskTypes categoryName)
            : base(taskId, taskType, categoryName)
        {
            this.Initialize();
        }

        public InlineWorkflowTaskDetails(string taskId, TaskTypes taskType)
            : base(taskId, taskType)
        {
            this.Initialize();
        }

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            output.AppendLine(base.ToString());
            if (this.WorkflowIds != null)
            {
                foreach (string wfId in this.WorkflowIds)
                {
                    output.AppendLine("WorkflowId: " + wfId);
                }
            }

            return output.ToString();
        }

        /// <summary>
        /// Fills TaskDisplayName only when it is null or empty, using the name of TaskType as the
        /// resource key in the given culture; a display name already set is kept.
        /// </summary>
        public override void SetLocalizedProperties(ResourceManager resourceManager, CultureInfo cultureInfo, TaskTypes taskTypeOverride = TaskTypes.Unknown)
        {
            if (string.IsNullOrEmpty(this.TaskDisplayName))
            {
                this.TaskDisplayName = resourceManager.GetString(this.TaskType.ToString(), cultureInfo);
            }
        }

        protected override void WriteTaskXml(XmlWriter writer, bool removeSecureContent)
        {
            base.WriteTaskXml(writer, removeSecureContent);

            // A semicolon follows each id, so ["a","b"] becomes "a;b;", and an empty or null list
            // writes an empty attribute.
            string wfIds = string.Empty;
            foreach (string wfId in this.WorkflowIds ?? new List<string>())
            {
                wfIds = string.Format("{0}{1};", wfIds, wfId);
            }

            writer.WriteAttributeString("WorkflowId", wfIds);
        }

        protected override void ReadTaskXml(XmlReader reader)
        {
            base.ReadTaskXml(reader);
            string wfIds = reader.GetAttribute("WorkflowId");
            // An absent or empty attribute leaves WorkflowIds as it was; otherwise empty pieces
            // are dropped, so "a;b;" reads back as ["a","b"].
            if (!string.IsNullOrEmpty(wfIds))
            {
                this.WorkflowIds = wfIds.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
            }
        }

        private void Initialize()
        {
            this.WorkflowIds = new List<string>();
        }
    }
}
