namespace FabricAdapter
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Resources;
    using System.Text;
    using System.Text.RegularExpressions;
    using SrsDataContract;

    /// <summary>
    ///     Base class for adapter exception
    /// </summary>
    public class MimeTorException : Exception
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="MimeTorException" /> class.
        /// </summary>
        /// <param name="returnCode">The return code.</param>
        /// <param name="errorMessage">The specific error message.</param>
        public MimeTorException(string returnCode, string errorMessage)
        {
            this.ErrorCode = BrimeDorProviderErrorCode.ServiceLevelError;
            this.ProviderReturnCode = returnCode;
            this.ProviderErrorMessage = errorMessage;
            this.IsOverrideDraMessage = true;
            this.ErrorTags = new Dictionary<string, string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MimeTorException"/> class.
        /// </summary>
        /// <param name="brimeDorErrorCode">Error code.</param>
        /// <param name="errorMsgParams">Error message params.</param>
        public MimeTorException(string brimeDorErrorCode, Dictionary<string, string> errorMsgParams)
        {
            try
            {
                this.ErrorCode = (BrimeDorProviderErrorCode)System.Enum.Parse(typeof(BrimeDorProviderErrorCode), brimeDorErrorCode);
                this.IsOverrideDraMessage = false;
            }
            catch (System.Exception)
            {
                this.ErrorCode = BrimeDorProviderErrorCode.ServiceLevelError;
                this.IsOverrideDraMessage = true;
            }

            this.MessageParameters = errorMsgParams;

            if (errorMsgParams.ContainsKey(BrimeDorConstants.ErrorRecommendation))
            {
                this.ProviderRecommendedAction = errorMsgParams[BrimeDorConstants.ErrorRecommendation];
            }

            if (errorMsgParams.ContainsKey(BrimeDorConstants.ErrorPossibleCauses))
            {
                this.ProviderPossibleCauses = errorMsgParams[BrimeDorConstants.ErrorPossibleCauses];
            }

            if (errorMsgParams.ContainsKey(BrimeDorConstants.ErrorMessage))
            {
                this.ProviderErrorMessage = errorMsgParams[BrimeDorConstants.ErrorMessage];
            }

            this.Data.Add("ErrorCode", this.ErrorCode);
            this.ErrorTags = new Dictionary<string, string>();
            this.ErrorTags.Add(ErrorTagName.ErrorOwner.ToString(), ErrorTagSource.Provider.ToString());
        }

        /// <summary>
        /// Gets or sets provider error code.
        /// </summary>
        public BrimeDorProviderErrorCode ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets message parameters.
        /// </summary>
        public Dictionary<string, string> MessageParameters { get; set; }

        /// <summary>
        /// Gets the parameters used to construct the error message that is shown in UX.
        /// </summary>
        public Dictionary<string, string> ErrorTags { get; private set; }

        /// <summary>
        /// Gets provider return code.
        /// </summary>
        public string ProviderReturnCode { get; private set; }

        /// <summary>
        ///     Gets the specific error message in the current culture or the default En-US culture.
        /// </summary>
        public override string Message
        {
            get
            {
                return this.GetErrorMessage(CultureInfo.CurrentUICulture.Name);
            }
        }

        /// <summary>
        /// Gets or sets error message.
        /// </summary>
        private string ProviderErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets recommended action for the particular error.
        /// </summary>
        private string ProviderRecommendedAction { get; set; }

        /// <summary>
        /// Gets or sets possible causes for this errors.
        /// </summary>
        private string ProviderPossibleCauses { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the provider's error message is used instead of DRA's own localized message.
        /// </summary>
        private bool IsOverrideDraMessage { get; set; }

        #region BrimeDor exception accesor methods
        /// <summary>
        /// Accesses formatted error message.
        /// </summary>
        /// <param name="culture">Culture to use for formatting error message.</param>
        /// <returns>Formatted error message.</returns>
        public string GetErrorMessage(string culture)
        {
            string formattedMessage = MessageFormatter.GetFormattedMessageString(
                GetResourceId(this.ErrorCode, ResourceType.Message), this.MessageParameters, culture);
            if (this.IsOverrideDraMessage || string.IsNullOrEmpty(formattedMessage))
            {
                return this.ProviderErrorMessage;
            }
            return formattedMessage;
        }

        /// <summary>
        /// Accesses possible cause for the particular error.
        /// </summary>
        /// <param name="culture">Culture to use for formatting error message.</param>
        /// <returns>Possible cause string.</returns>
        public string GetPossibleCauses(string culture)
        {
            string formattedMessage = MessageFormatter.GetFormattedMessageString(
                GetResourceId(this.ErrorCode, ResourceType.PossibleCauses), this.MessageParameters, culture);
            if (string.IsNullOrEmpty(formattedMessage))
            {
                return this.ProviderPossibleCauses;
            }
            return formattedMessage;
        }

        /// <summary>
        /// Accesses recommeded action for the particular error.
        /// </summary>
        /// <param name="culture">Culture to use for formatting error message.</param>
        /// <returns>Recommended action for the particular error.</returns>
        public string GetRecommendedAction(string culture)
        {
            string formattedMessage = MessageFormatter.GetFormattedMessageString(
                GetResourceId(this.ErrorCode, ResourceType.RecommendedAction), this.MessageParameters, culture);
            if (string.IsNullOrEmpty(formattedMessage))
            {
                return this.ProviderRecommendedAction;
            }
            return formattedMessage;
        }

        /// <summary>
        /// Adds a single property to the exception dictionary.
        /// </summary>
        /// <remarks>
        /// Updated tags in this method may cause pertinent changes to error results.
        /// </remarks>
        /// <param name="tagName">Tag name to use in dictionary.</param>
        /// <param name="value">Tag value to insert.</param>
        public void AddOrUpdateErrorTag(string tagName, string value)
        {
            this.ErrorTags[tagName] = value;
        }

        /// <summary>
        /// Accesses resource id for error, possible cause or for recommended action.
        /// </summary>
        /// <param name="errorCode">Error code.</param>
        /// <param name="errorResourceType">Error resource type to access.</param>
        /// <returns>Corresponding resource id.</returns>
        private static string GetResourceId(BrimeDorProviderErrorCode errorCode, ResourceType errorResourceType)
        {
            switch (errorResourceType)
            {
                case ResourceType.Message:
                    return string.Format("Error_{0}_Message", (int)errorCode);
                case ResourceType.PossibleCauses:
                    return string.Format("Error_{0}_Causes", (int)errorCode);
                case ResourceType.RecommendedAction:
                    return string.Format("Error_{0}_Action", (int)errorCode);
                default:
                    return null;
            }
        }
        #endregion

        /// <summary>
        /// Exception resource type.
        /// </summary>
        private enum ResourceType
        {
            Message,
            PossibleCauses,
            RecommendedAction
        }

        #region MessageFormatter
        /// <summary>
        /// Class used to accesss, format, create error messages.
        /// </summary>
        private class MessageFormatter
        {
            private const string NoParameterMarker = "";
            private const string EscapedPercentMarker = "&#37;";

            private static readonly Regex ParameterRegex = new Regex(
                "%[^%]*?;",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

            // Error resources file is accessed and used from the assembly containing error code enum
            // definitions, dynamically -- at runtime.
            private static ResourceManager resourceManager = new ResourceManager(
                "MimeTor.Resources.BrimeDorProviderErrors",
                typeof(MimeTorException).Assembly);

            /// <summary>
            ///     Formats an error message, possible cause or recommended action for the provider error code.
            /// </summary>
            /// <param name="resourceId">Resource ID for the resource.</param>
            /// <param name="parameters">Values to replace in the error message or possible cause.</param>
            /// <param name="culture">Culture to use for formatted message.</param>
            /// <returns>Formatted message.</returns>
            [ExcludeFromCodeCoverage]
            public static string GetFormattedMessageString(string resourceId, IDictionary<string, string> parameters, string culture)
            {
                string formatString;
                try
                {
                    formatString = GetResourceString(resourceId, culture);
                }
                catch (Exception)
                {
                    // Resource ID may not be available.
                    return null;
                }

                return FormatString(formatString, parameters);
            }

            /// <summary>
            /// Get localized resource string.
            /// </summary>
            /// <param name="resourceId">Resource id.</param>
            /// <param name="culture">Culture to use to access resource data.</param>
            /// <returns>Formatted resource data string.</returns>
            [ExcludeFromCodeCoverage]
            private static string GetResourceString(string resourceId, string culture)
            {
                return resourceManager.GetString(resourceId, new CultureInfo(culture ?? string.Empty));
            }

            /// <summary>
            /// Replaces format string for error message, possible cause, recommended action with appropriate
            /// text from the parameters.
            /// </summary>
            /// <param name="formatString">Format string containing message/cause/action format specifications.</param>
            /// <param name="parameters">Parameters to construct error message/cause/action.</param>
            /// <returns>Formatted error message, possible cause or recommended action.</returns>
            [ExcludeFromCodeCoverage]
            private static string FormatString(string formatString, IDictionary<string, string> parameters)
            {
                if (string.IsNullOrWhiteSpace(formatString))
                {
                    return string.Empty;
                }

                var outputString = new StringBuilder();
                outputString.Append(formatString);
                outputString.Replace("%%", MessageFormatter.EscapedPercentMarker);

                // Error message format string has parametrized formats (e.g. %Param1;).
                // Walk through the different valid matches, and attempt to replace with appropriate strings.

                foreach (Match match in MessageFormatter.ParameterRegex.Matches(formatString))
                {
                    string matchKey = match.Value.Substring(1, match.Length - 2);
                    string matchValue;

                    // Match values are existing parameters, unknown parameters or markers to ignore.
                    if (parameters == null || !parameters.TryGetValue(matchKey, out matchValue))
                    {
                        matchValue = MessageFormatter.NoParameterMarker;
                    }
                    outputString.Replace(match.Value, matchValue);
                }

                // Replace any escaped percent markers with the expected character.
                outputString.Replace(MessageFormatter.EscapedPercentMarker, "%");
                return outputString.ToString();
            }
        }
        #endregion
    }
}
