/*
 * Job task that refreshes the fabric layout: after the base step, the job input is read as a
 * layout signature and handed to Dra.
 */
namespace Dra
{
    using System.Collections.Generic;
    using SrsDataContract;
    using SrsDataContract.Dra;
    using SrsUtils;
    using SrsUtils.Error;

    /// <summary>
    /// This job task helps in refreshing fabric layout
    /// </summary>
    internal class RefreshFabricLayout : DraJobTaskBase
    {
        public RefreshFabricLayout(Dra dra, DRAJob draJob)
            : base(dra, draJob, false)
        {
        }

        protected override void PerformDraAction(object draInput, out object draOutput, out List<DraJobError> draWarnings)
        {
            base.PerformDraAction(draInput, out draOutput, out draWarnings);

            // Direct cast, so input of any other type throws InvalidCastException here, before any
            // refresh starts.
            var draFabricLayout = (DraFabricLayoutSignature)draInput;
            Dra.RefreshFabricLayout(draFabricLayout);
        }
    }
}
