using System;
using System.Collections.Generic;
using SrsDataContract.Dra;

namespace SrsRestApiClientLib
{
    public static class ProtectedEntityFabricConfig
    {
        /// <exception cref="SrsRestApiException">Raised when request failed.</exception>
        public static void UpdateProtectedEntitiesFabricConfiguration(ProtectedEntityConfigurationUpdate peUpdate, SrsCreds srsCreds = null)
        {
            TimeSpan refreshTimeout = TimeSpan.FromSeconds(10);
            var job = UpdateProtectedEntitiesFabricConfigurationAsync(peUpdate, srsCreds);
            ClientHelper.WaitForJobCompletion(ref job, srsCreds, refreshTimeout);
        }
        
        /// <summary>
        /// Updates protected entities configuration for entities in fabric.
        /// If entity doesn't exist in fabric protectedEntitiesUpdates structure will be ignored.
        /// If entity exists in fabric and protected status for the entity will be protected for the entity in protectedEntitiesUpdates and not in fabric
        /// then entity will be added fabric with default consistency type GENERIC_APP_CONSISTENT.
        /// If protection status in fabric and in update request don't correspond
        /// and entity was assigned consistency_type or list of staging_site_ids
        /// then var job will contain subJob (or subJobs) responsible for ignored updates
        /// in format <peSignature>:<protectedStatus>:<asssignedConsistencyType> => <SUCCESS|FAIL> and status message in details
        /// </summary>
        /// <returns>Returns asynchronous api-call job that you can monitor with method WaitForJobCompletion. Job doesn't contain subJobs</returns>
        /// <exception cref="SrsRestApiException">Raised when request failed.</exception>
        public static SrsDataContract.SrsJobDetails UpdateProtectedEntitiesFabricConfigurationAsync(ProtectedEntityConfigurationUpdate peUpdate, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).UpdateProtectedEntitiesFabricConfiguration(peUpdate);
            }
            catch (Exception e)
            {
                throw ClientHelper.GetSrsException(e, srsCreds);
            }
        }

        /// <summary>
        /// Get all fabric protected entities protection states
        /// Client can watch if status has been changed from POST response
        /// </summary>
        /// <returns>Returns list of fabric protected entities signatures</returns>
        /// <exception cref="SrsRestApiException">Raised when request failed.</exception>
        public static List<FabricProtectedEntitySignature> GetFabricProtectedEntities(SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).GetFabricProtectedEntities();
            }
            catch (Exception e)
            {
                throw ClientHelper.GetSrsException(e, srsCreds);
            }
        }

    }
}
