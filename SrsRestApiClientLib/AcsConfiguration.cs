/*
 * Plain settable holder for two URL strings, with no validation.
 */
namespace SrsRestApiClientLib
{
    public class AcsConfiguration
    {
        public string AcsUrl { get; set; }
        public string AudienceUrl { get; set; }
    }
}
