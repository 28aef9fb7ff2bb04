/*
 * Holds a feature's name and state and prints them as two labelled lines; Name starts as null, so
 * a new instance prints a bare "Name: " label.
 */
using System.Text;

namespace SrsDataContract
{
    public class FeatureDetails: BaseSrsDataContract
    {
        public FeatureDetails()
        {
            this.Name = null;
        }

        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendLine("Name: " + this.Name);
            builder.AppendLine("State: " + this.State);
            return builder.ToString();
        }

        public string Name { get; set; }

        public string State { get; set; }
    }
}
