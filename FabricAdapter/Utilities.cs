/*
 * Provides two independent static helpers with no shared state: one turns a Unix epoch seconds
 * string into a UTC DateTime, the other maps an adapter exception to a DRA exception by error-code
 * name.
 */
namespace FabricAdapter
{
    using System;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Security.Cryptography.X509Certificates;
    using System.Timers;
    using System.Security.Principal;
    using System.Security.AccessControl;
    using BrimeDor;
    using BrimeDor.APIModel;
    using Dra;

    public static class Utilities
    {
        public static DateTime? ConvertToDateTimeUtc(string unixEpochTimeStamp)
        {
            if (string.IsNullOrWhiteSpace(unixEpochTimeStamp))
            {
                return null;
            }

            DateTime unixEpochStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // Fractional seconds are kept, so "86400.5" gives one day and half a second after the
            // epoch start.
            return unixEpochStart.AddSeconds(Convert.ToDouble(unixEpochTimeStamp));
        }

        #region FabricExceptions

        /// <summary>
        /// Converts MimeTorException to Generic Fabric Exception.
        /// </summary>
        /// <param name="adapterException">Fabric adapter specific exception.</param>
        /// <param name="draException">Generic DRA fabric exception.</param>
        /// <returns>True if Exception is mapped else false.</returns>
        public static bool TryGetMappedUpdateException(MimeTorException adapterException, out DraException draException)
        {
            draException = null;
            DraErrorCode updateErrorCode;

            // The mapping works by name: error code X maps only if DraErrorCode has a member
            // parsable from "X_Update"; otherwise the method returns false and draException stays
            // null.
            if (Enum.TryParse(adapterException.ErrorCode.ToString() + "_Update", out updateErrorCode))
            {
                draException = new DraException(updateErrorCode, adapterException.MessageParameters);
                return true;
            }

            return false;
        }

        #endregion //FabricExceptions
    }
}
