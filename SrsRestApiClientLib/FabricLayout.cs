/*
 * Static wrappers over the SRS REST client for fabric layout and DRA settings. Each call gets a
 * client from ClientHelper.GetClient, passing srsCreds through (null by default). Any exception is
 * caught and replaced by the exception ClientHelper.GetSrsException builds from it and the same
 * credentials. Update and refresh each come in two forms: the ...Async form returns the submitted
 * job's details, and the blocking form submits through it and then waits in
 * ClientHelper.WaitForJobCompletion.
 */
using System;
using SrsDataContract;
using SrsDataContract.Dra;

namespace SrsRestApiClientLib
{
    public static class FabricLayout
    {
        public static DraFabricLayoutSignature GetFabricLayout(SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).GetFabricLayout();
            }
            catch (Exception e)
            {
                // Callers see whatever GetSrsException returns rather than the raw client
                // exception, which catching the base Exception type makes true for every failure,
                // including failures in GetClient itself.
                throw ClientHelper.GetSrsException(e, srsCreds);
            }                       
        }

        public static void UpdateFabricLayout(DraFabricLayoutUpdate fabricLayoutUpdate, SrsCreds srsCreds = null)
        {           
            // The fabric update waits with a 10-second refresh timeout; RefreshFabricLayout below
            // uses the two-argument wait instead.
            TimeSpan refreshTimeout = TimeSpan.FromSeconds(10);
            var job = UpdateFabricLayoutAsync(fabricLayoutUpdate, srsCreds);
            // job goes by ref, so the wait may replace it, but the result is dropped because this
            // method returns nothing.
            ClientHelper.WaitForJobCompletion(ref job, srsCreds, refreshTimeout);            
        }

        /// <exception cref="SrsRestApiException">Raised when request failed.</exception>
        /// <returns>Returns asynchronous api-call job that you can monitor with method WaitForJobCompletion</returns>
        public static SrsJobDetails UpdateFabricLayoutAsync(DraFabricLayoutUpdate fabricLayoutUpdate, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).UpdateFabricLayout(fabricLayoutUpdate);
            }
            catch (Exception e)
            {
                throw ClientHelper.GetSrsException(e, srsCreds);
            }
        }

        public static void RefreshFabricLayout(string siteId, string draId, SrsCreds srsCreds = null)
        {
            var job = RefreshFabricLayoutAsync(siteId, draId, srsCreds);
            // No refresh timeout is given here, unlike UpdateFabricLayout.
            ClientHelper.WaitForJobCompletion(ref job, srsCreds);
        }

        /// <exception cref="SrsRestApiException">Raised when request failed.</exception>
        /// <returns>Returns asynchronous api-call job that you can monitor with method WaitForJobCompletion</returns>
        public static SrsJobDetails RefreshFabricLayoutAsync(string siteId, string draId, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).RefreshFabricLayout(siteId, draId);
            }
            catch (Exception e)
            {
                throw ClientHelper.GetSrsException(e, srsCreds);
            }
        }

        /// <summary>
        /// Reads DRA settings with the same get-client-and-wrap pattern as GetFabricLayout, with no
        /// job or wait involved.
        /// </summary>
        public static DraSettings GetDraSettings(SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).GetDraSettings();
            }
            catch (Exception e)
            {
                throw ClientHelper.GetSrsException(e, srsCreds);
            }
        }
    }
}
