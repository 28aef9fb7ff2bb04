using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// This Entity contains cloud id and name
    /// </summary>
    [DataContract]
    public class CloudConfigErrorDetail: BaseSrsDataContract
    {
        #region Constructors

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public CloudConfigErrorDetail()
        {
        }

        #endregion Constructors

        #region Properties
        
        /// <summary>
        /// Hive cloud ID
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Hive cloud name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        #endregion Properties

        /// <summary>
        /// Aggregate String
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Name: " + this.Name);
            sb.AppendLine("Id  : " + this.Id);
            return sb.ToString();
        }
    }
}
