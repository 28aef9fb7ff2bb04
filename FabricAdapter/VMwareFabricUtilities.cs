/*
 * Credentials of the run-as accounts that reach vCenter, read from the JSON file that the
 * DRA_CREDENTIAL_STORE setting names ({ "id": { "UserName": "...", "Password": "..." } }), and the
 * data-masking setting DRA_DATA_MASKING.
 */
namespace FabricAdapter
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using Newtonsoft.Json;

    /// <summary>
    /// Shape of one entry in the credential file. Json.NET fills UserName and Password by property
    /// name, and the password stays a plain string in memory.
    /// </summary>
    public class FabricCredential
    {
        public string UserName { get; set; }

        public string Password { get; set; }
    }

    public class CredentialStore
    {
        private readonly Dictionary<string, FabricCredential> credentials;

        public CredentialStore(Dictionary<string, FabricCredential> credentials)
        {
            this.credentials = credentials;
        }

        /// <summary>
        /// A null id returns null instead of letting TryGetValue throw ArgumentNullException, and
        /// an unknown id also returns null. Keys compare case-sensitively under the dictionary's
        /// default comparer.
        /// </summary>
        public FabricCredential GetCredential(string id)
        {
            FabricCredential credential;
            return id != null && this.credentials.TryGetValue(id, out credential) ? credential : null;
        }
    }

    public static class VMwareFabricUtilities
    {
        /// <summary>
        /// Reads and parses the file on every call. An unset variable or a missing file yields an
        /// empty store in which each lookup returns null, and a file that is not valid JSON makes
        /// Json.NET throw.
        /// </summary>
        public static CredentialStore GetCredStore()
        {
            string path = Environment.GetEnvironmentVariable("DRA_CREDENTIAL_STORE");
            return new CredentialStore(string.IsNullOrEmpty(path) || !File.Exists(path)
                ? new Dictionary<string, FabricCredential>()
                : JsonConvert.DeserializeObject<Dictionary<string, FabricCredential>>(File.ReadAllText(path)));
        }

        public static bool IsDataMaskingEnabled()
        {
            // Only the word true, in any case, enables masking: "True" and "TRUE" do, while "1",
            // "yes" or an unset variable do not.
            return string.Equals(Environment.GetEnvironmentVariable("DRA_DATA_MASKING"), "true", StringComparison.OrdinalIgnoreCase);
        }
    }

    public static class ExceptionHelper
    {
        /// <summary>
        /// A failure of the connection to vCenter may pass on a new attempt; any other does not.
        /// </summary>
        public static bool IsRetryableException(Exception e)
        {
            // Tests only the exception itself, not its InnerException, so an AggregateException
            // wrapping a TimeoutException is not retryable. Subclasses of the three types match
            // through is.
            return e is TimeoutException || e is WebException || e is SocketException;
        }
    }
}

namespace FabricAdapter.Extensions
{
    using System;
    using System.Collections.Generic;

    public enum VMwareClientErrorCode
    {
        VimException = 5001,
        VirtualMachineNotFound = 5002,
        ActionNotSupported = 5003
    }

    /// <summary>
    /// An error of a call on vCenter, reported on the job.
    /// </summary>
    public class VMwareClientException : Exception
    {
        /// <summary>
        /// Builds the message from the code name and the parameter values joined by ", ";
        /// VimException("timed out") gives "VimException: timed out".
        /// </summary>
        public VMwareClientException(VMwareClientErrorCode errorCode, Dictionary<string, string> messageParameters)
            : base(errorCode + ": " + string.Join(", ", messageParameters.Values))
        {
            this.ErrorCode = errorCode;
            this.MessageParameters = messageParameters;
        }

        public VMwareClientErrorCode ErrorCode { get; }

        public Dictionary<string, string> MessageParameters { get; }

        /// <summary>
        /// Starts empty; the property has no setter, but callers can add tags to the dictionary.
        /// </summary>
        public Dictionary<string, string> ErrorTags { get; } = new Dictionary<string, string>();

        public static VMwareClientException VimException(string message)
        {
            return new VMwareClientException(VMwareClientErrorCode.VimException, new Dictionary<string, string> { { "Message", message } });
        }

        public string GetErrorMessage()
        {
            // Each code reads its own parameter key (Message, VmId or Action), so an exception
            // built with the wrong key throws KeyNotFoundException here. The default branch serves
            // ActionNotSupported and any other value.
            switch (this.ErrorCode)
            {
                case VMwareClientErrorCode.VimException:
                    return "vCenter failed the operation: " + this.MessageParameters["Message"];
                case VMwareClientErrorCode.VirtualMachineNotFound:
                    return "Virtual machine " + this.MessageParameters["VmId"] + " was not found on vCenter.";
                default:
                    return "The action " + this.MessageParameters["Action"] + " is not supported.";
            }
        }

        public string GetPossibleCauses()
        {
            return this.ErrorCode == VMwareClientErrorCode.VimException
                ? "vCenter is unreachable, or the run-as account lacks permissions."
                : "The virtual machine or action given in the job input is wrong.";
        }

        public string GetRecommendedAction()
        {
            return "Check the job input and the vCenter server, then retry the job.";
        }
    }
}
