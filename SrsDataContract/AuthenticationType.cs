/*
 * Pairs an authentication type with a service contract enum that copies its integer values, so
 * casting between the two keeps the meaning.
 */
using System.Runtime.Serialization;

namespace SrsDataContract
{
    public enum AuthenticationType
    {
        NotApplicable,
        Integrated,
        Certificate
    }

    /// <summary>
    /// Authentication type contract for service.
    /// </summary>
    [DataContract]
    public enum AuthenticationTypeContract
    {
        /// <summary>
        /// Only members marked EnumMember take part in DataContract serialization.
        /// </summary>
        [EnumMember]
        NotApplicable = (int)AuthenticationType.NotApplicable,

        [EnumMember]
        Integrated = (int)AuthenticationType.Integrated,

        [EnumMember]
        Certificate = (int)AuthenticationType.Certificate
    }
}
