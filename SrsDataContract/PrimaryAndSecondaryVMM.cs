/*
 * Pairs one primary VMM entity with a list of secondary VMM details for serialization. ToString
 * renders the primary id and name, then each secondary entry's own text, one after another.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    public class PrimaryAndSecondaryVMM : BaseSrsDataContract
    {
        /// <summary>
        /// Both members are created here so that a newly built object can go through ToString,
        /// which reads PrimaryVMM and enumerates SecondaryVmmDetails without null checks.
        /// </summary>
        public PrimaryAndSecondaryVMM()
        {
            PrimaryVMM = new Entity();
            SecondaryVmmDetails = new List<SecondaryVmmDetails>();
        }

        [DataMember(Order = 1)]
        public Entity PrimaryVMM { get; set; }

        [DataMember(Order = 1)]
        [Obsolete("Was for backward compatibility. Kept as affects serialization order.")]
        public List<Entity> SecondaryDetails { get; set; }

        [DataMember(Order = 2)]
        public List<SecondaryVmmDetails> SecondaryVmmDetails { get; set; }

        /// <summary>
        /// Override ToString() method.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("PrimaryVmmId: " + PrimaryVMM.Id);
            stringBuilder.AppendLine("PrimaryVmmName: " + PrimaryVMM.Name);
            foreach (var secondaryVmmDetails in this.SecondaryVmmDetails)
            {
                stringBuilder.AppendLine(secondaryVmmDetails.ToString());
            }

            return stringBuilder.ToString();
        }
    }
}
