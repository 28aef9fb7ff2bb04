using SrsDataContract;

namespace SrsRestApiClientLib
{
    public static class ResourceSetting
    {
        #region Public methods

        /// <summary>
        /// Gets feedback for the resource.
        /// </summary>
        /// <param name="feedbackName">Name of feedback which is same as resouce name.</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        public static ResourceSettingDetails GetFeedbackForResource(string feedbackName, SrsCreds srsCreds = null)
        {
            try
            {
                return ClientHelper.GetClient(srsCreds).GetFeedbackForResource(feedbackName);
            }
            catch (System.Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        /// <summary>
        /// Updates feedback for the resource.
        /// </summary>
        /// <param name="feedbackDetails">Feedback details object</param>
        /// <param name="srsCreds">Credentials for SDK call</param>
        public static void UpdateFeedbackForResource(ResourceSettingDetails feedbackDetails, SrsCreds srsCreds = null)
        {
            try
            {
                ClientHelper.GetClient(srsCreds).UpdateFeedbackForResource(feedbackDetails);
            }
            catch (System.Exception ex)
            {
                throw ClientHelper.GetSrsException(ex, srsCreds);
            }
        }

        #endregion Public methods
    }
}
