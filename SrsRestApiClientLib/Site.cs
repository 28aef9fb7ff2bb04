using System;
using System.Collections.Generic;
using System.ServiceModel;
using SrsDataContract;

namespace SrsRestApiClientLib
{
    public static class Site
    {
        #region Public methods

        /// <summary>
        /// Creates Srs Site
        /// </summary>
        /// <param name="siteCreationInformation">Srs Site creation information</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string CreateSite(SiteCreationInformation siteCreationInformation, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = CreateSiteAsync(siteCreationInformation, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Creates Srs Site Async.
        /// </summary>
        /// <param name="siteCreationInformation">Srs Site creation information</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsJobDetails CreateSiteAsync(SiteCreationInformation siteCreationInformation, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).CreateSite(siteCreationInformation);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Gets KEK details for a site.
        /// </summary>
        /// <param name="siteId">SRS Site Identifier</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>KEK details of the site.</returns>
        public static VmmKekDetails GetKekDetailsForSite(string siteId, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).GetKekDetailsForSite(siteId);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Purge Dras on a site.
        /// </summary>
        /// <param name="purgeInfo">Purge Dra info.</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string PurgeDra(DraPurgeInformation purgeInfo, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = PurgeDraAsync(purgeInfo, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Purge Dras on a site Async.
        /// </summary>
        /// <param name="purgeInfo">Purge Dra info.</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsJobDetails PurgeDraAsync(DraPurgeInformation purgeInfo, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).PurgeDra(purgeInfo);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Gets the Dra signatures in a site.
        /// </summary>
        /// <param name="siteId">SRS Site Identifier</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Dra signatures of the site.</returns>
        public static List<DraSignature> GetDraSignaturesInSite(string siteId, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).GetDraSignaturesInSite(siteId);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Unregister Dras on a site.
        /// </summary>
        /// <param name="unregisterInfo">Unregister Dra info.</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Job Id.</returns>
        public static string UnregisterDra(DraUnregisterDetails unregisterInfo, SrsCreds srsCreds = null)
        {
            try
            {
                var jobDetails = UnregisterDraAsync(unregisterInfo, srsCreds);
                ClientHelper.WaitForJobCompletion(ref jobDetails, srsCreds);
                return jobDetails.Id;
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Unregister Dras on a site Async.
        /// </summary>
        /// <param name="unregisterInfo">Unregister Dra info.</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        /// <returns>Srs Job.</returns>
        public static SrsJobDetails UnregisterDraAsync(DraUnregisterDetails unregisterInfo, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).UnregisterDra(unregisterInfo);
            }
            catch (Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        #endregion Public methods
    }
}
