/*
 * Runs a custom fabric adapter action as a job task: the base step runs first, then the job input
 * goes to the fabric's custom management.
 */
namespace Dra
{
    using System.Collections.Generic;
    using SrsDataContract;
    using SrsUtils;
    using SrsUtils.Error;

    /// <summary>
    /// This job task executes a custom fabric adapter action
    /// </summary>
    internal class PerformFabricAdapterAction : DraJobTaskBase
    {
        public PerformFabricAdapterAction(Dra dra, DRAJob draJob)
            : base(dra, draJob, false)
        {
        }

        protected override void PerformDraAction(object draInput, out object draOutput, out List<DraJobError> draWarnings)
        {
            base.PerformDraAction(draInput, out draOutput, out draWarnings);
            // ExecuteAction overwrites the output the base call assigned, while the warnings stay
            // as the base set them.
            Dra.CustomManagement.ExecuteAction(draInput, out draOutput);
        }
    }
}
