namespace SrsDataContract
{
    using System.Globalization;
    using System.Resources;
    using System.Runtime.Serialization;

    /// <summary>
    /// Recovery Plan ShutdownGroup Task.
    /// </summary>
    [DataContract]
    public class RecoveryPlanShutdownGroupTaskDetails : RecoveryPlanGroupTaskDetails
    {
        /// <summary>
        /// Gets the name of the element on the UI side.
        /// </summary>
        protected override string ElementName
        {
            get
            {
                return "RecoveryPlanShutdownGroupTask";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecoveryPlanShutdownGroupTaskDetails" /> class.
        /// </summary>
        public RecoveryPlanShutdownGroupTaskDetails()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecoveryPlanShutdownGroupTaskDetails" /> class.
        /// </summary>
        /// <param name="name">Task name</param>
        public RecoveryPlanShutdownGroupTaskDetails(string taskId, string name, string groupId)
            : base(taskId, name, groupId, RecoveryPlanGroupTypes.Shutdown)
        {
        }

        /// <summary>
        /// Returns the string
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Sets the task display name, task direction name, and user task name
        /// for the drill down on the UI.
        /// </summary>
        /// <param name="resourceManager">Resource manager instance.</param>
        /// <param name="cultureInfo">Culture info.</param>
        /// <param name="taskTypeOverride">Task Type override.</param>
        public override void SetLocalizedProperties(ResourceManager resourceManager, CultureInfo cultureInfo, TaskTypes taskTypeOverride = TaskTypes.Unknown)
        {
            string description = resourceManager.GetString("RecoveryPlanShutdownGroupTask", cultureInfo);
            this.TaskDisplayName = string.Format(description, this.ChildTasks.Count);
        }
    }
}
