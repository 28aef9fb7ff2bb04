/*
 * Job task that refreshes protected-entity configuration in the fabric and reports whether a new
 * periodic job is needed.
 */
namespace Dra
{
    using System.Collections.Generic;
    using System.Transactions;
    using SrsDataContract;
    using SrsDataContract.Dra;
    using SrsUtils;
    using SrsUtils.Error;

    /// <summary>
    /// This job task refreshes ProtectedEntity configuration in fabric
    /// </summary>
    internal class RefreshProtectedEntitiesFabricConfiguration : DraJobTaskBase
    {
        public RefreshProtectedEntitiesFabricConfiguration(Dra dra, DRAJob draJob)
            : base(dra, draJob, false)
        {
        }

        protected override void PerformDraAction(object draInput, out object draOutput, out List<DraJobError> draWarnings)
        {
            base.PerformDraAction(draInput, out draOutput, out draWarnings);

            // Direct cast, so the job input must be a list of protected-entity signatures or
            // InvalidCastException is thrown before any refresh.
            var protectedEntitySignatures = (List<FabricProtectedEntitySignature>)draInput;
            bool newPeriodicJobRequired;
            Dra.RefreshProtectedEntitiesFabricConfiguration(protectedEntitySignatures, out newPeriodicJobRequired);

            // Replaces whatever draOutput the base call assigned, so the job result carries the
            // NewPeriodicJobRequired flag that Dra set.
            draOutput = new RefreshProtectedEntitiesFabricConfigurationJobOutput {
                NewPeriodicJobRequired = newPeriodicJobRequired
            };
        }
    }
}
