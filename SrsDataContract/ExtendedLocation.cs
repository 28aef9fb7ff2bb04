/*
 * Represents an extended location as a Name and Type pair with value equality: Equals compares
 * both ordinally, GetHashCode hashes the ToString text of the same fields, and == and != handle
 * null operands before calling Equals.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    public class ExtendedLocation : IEquatable<ExtendedLocation>
    {
        #region Public members

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Type { get; set; }

        #endregion Public members

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Name: " + this.Name);
            sb.AppendLine("Type: " + this.Type);

            return sb.ToString();
        }

        #region Equals

        public override bool Equals(object obj)
        {
            return this.Equals(obj as ExtendedLocation);
        }

        public bool Equals(ExtendedLocation other)
        {
            if (other == null)
            {
                return false;
            }

            // Ordinal comparison makes "Edge" and "edge" unequal, while two null Names or Types
            // count as equal.
            return String.Equals(other.Type, this.Type, StringComparison.Ordinal)
                && String.Equals(other.Name, this.Name, StringComparison.Ordinal);
        }

        #endregion Equals

        #region getHashCode

        public override int GetHashCode()
        {
            // Equal instances build identical ToString text, so their hashes match.
            return this.ToString().GetHashCode();
        }

        #endregion getHashCode

        #region Overloading Operators

        public static bool operator==(ExtendedLocation lhs, ExtendedLocation rhs)
        {
            // A null left side equals only a null right side, so null == null is true.
            if (Object.ReferenceEquals(lhs, null))
            {
                return Object.ReferenceEquals(rhs, null);
            }

            return lhs.Equals(rhs);
        }

        public static bool operator!=(ExtendedLocation lhs, ExtendedLocation rhs)
        {
            if (Object.ReferenceEquals(lhs, null))
            {
                return !Object.ReferenceEquals(rhs, null);
            }

            return !(lhs.Equals(rhs));
        }

        #endregion Overloading Operators
    }
}
