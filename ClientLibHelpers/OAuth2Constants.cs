namespace ClientLibHelpers
{
    /// <summary>
    /// Defines a place holder for all the constants in a service
    /// </summary>
    public static class OAuth2Constants
    {
        /// <summary>
        /// Authorization Scheme
        /// </summary>
        public const string BearerAuthorizationScheme = "Bearer";

        /// <summary>
        /// Authentication Token Types
        /// </summary>
        public static class AuthTokenTypes
        {
            /// <summary>
            /// AAD Auth Token Type
            /// </summary>
            public const string AadOAuth2 = "AadOAuth2";

            /// <summary>
            /// InterService Aad Token Type
            /// </summary>
            public const string InterServiceAad = "InterServiceAad";
        }
    }

}
