using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Generic id and name pair, left for backward compatibility
    /// </summary>
    [DataContract]
    public class Entity : BaseSrsDataContract
    {
        #region Constructors

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public Entity()
        {
        }

        #endregion Constructors

        #region Properties
        /// <summary>
        /// Entity Id
        /// </summary>

        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Entity Name.
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        #endregion Properties 

        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Id: " + this.Id);
            stringBuilder.AppendLine("Name: " + this.Name);
            return stringBuilder.ToString();
        }
    }
}
