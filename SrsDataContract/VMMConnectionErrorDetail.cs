/*
 * Carries a VMM connection error's id and name as a serializable data contract, with a text form
 * built by ToString.
 */
namespace SrsDataContract
{
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class VMMConnectionErrorDetail : BaseSrsDataContract 
    {
        public VMMConnectionErrorDetail()
        {
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Name comes before Id, each on its own line; a null value prints only its label, because
        /// string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            StringBuilder myStr = new StringBuilder();
            myStr.AppendLine("Name: " + this.Name);
            myStr.AppendLine("Id  : " + this.Id);
            return myStr.ToString();
        }
    }
}
