/*
 * Two data-contract classes hold the protection state of an entity, one for a candidate and one
 * for a protected entity, each with value equality and a readable string form.
 * ProtectedEntityState carries state values, a reversal flag and text descriptions. Equality and
 * hashing look only at the states, never at the descriptions.
 */
using System.Runtime.Serialization;

namespace SrsDataContract.ProtectionState
{
    [DataContract]
    public class CandidateProtectedEntityState
        :
        BaseSrsDataContract
    {
        internal CandidateProtectedEntityState()
        {
        }

        internal CandidateProtectionState CandidateProtectionState { get; set; }

        public override bool Equals(object obj)
        {
            // A null argument or one of another type becomes null here, so Equals returns false
            // for it.
            var cpes = obj as CandidateProtectedEntityState;
            if (cpes == null)
            {
                return false;
            }

            return this.CandidateProtectionState == cpes.CandidateProtectionState;
        }

        public override int GetHashCode()
        {
            // Hashes the formatted text, whose only variable part is the candidate state that
            // Equals compares.
            return ToString().GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("(Candidate protection state: {0})",
                this.CandidateProtectionState);
        }
    }

    [DataContract]
    public class ProtectedEntityState
        :
        BaseSrsDataContract
    {
        public ProtectedEntityState()
        {
        }

        [DataMember]
        internal ProtectionState ProtectionState { get; set; }

        [DataMember]
        internal TestFailoverState TestFailoverState { get; set; }

        [DataMember]
        internal bool IsRelationshipReversed { get; set; }

        /// <summary>
        /// Order 2 puts these members after the ones with no explicit order when serialized, and
        /// Order 3 comes later still.
        /// </summary>
        [DataMember(Order = 2)]
        public string ProtectionStateDescription { get; internal set; }

        [DataMember(Order = 2)]
        public string TestFailoverStateDescription { get; internal set; }

        [DataMember(Order = 3)]
        internal SwitchProviderState SwitchProviderState { get; set; }

        [DataMember(Order = 3)]
        public string SwitchProviderStateDescription { get; internal set; }

        public override bool Equals(object obj)
        {
            var pes = obj as ProtectedEntityState;
            if (pes == null)
            {
                return false;
            }

            // Descriptions and SwitchProviderState are left out, so two objects differing only in
            // those are equal.
            return this.ProtectionState == pes.ProtectionState
                && this.IsRelationshipReversed == pes.IsRelationshipReversed
                && this.TestFailoverState == pes.TestFailoverState;
        }

        public override int GetHashCode()
        {
            // A value tuple combines the same three fields that Equals compares.
            return (this.ProtectionState, this.IsRelationshipReversed, this.TestFailoverState).GetHashCode();
        }

        public override string ToString()
        {
            // Each description is printed before its raw state value, which appears in
            // parentheses.
            return string.Format(
                "(Protection state: {0} ({1})"
                + ", relationship reversed: {2}"
                + ", test failover status: {3} ({4})"
                + ", " 
                + ", SwitchProviderState: {5})",
                ProtectionStateDescription,
                this.ProtectionState,
                this.IsRelationshipReversed,
                TestFailoverStateDescription,
                this.TestFailoverState,
                this.SwitchProviderState);
        }
    }
}
