using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace SrsDataContract
{
    /// <summary>
    /// Models the capacity details of a recovery cloud
    /// </summary>
    [DataContract] 
    public  class CloudCapacityDetails : BaseSrsDataContract
    {
        #region Constructors

        /// <summary>
        /// Public Parameterless Constructor.
        /// </summary>
        public CloudCapacityDetails()
        {
          
        }
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            foreach (var prop in this.GetType().GetProperties())
            {
                stringBuilder.Append(prop.Name + ": ");
                string propValue = prop.GetValue(this, null) == null ? string.Empty : prop.GetValue(this, null).ToString();
                stringBuilder.Append(propValue);
                stringBuilder.Append(Environment.NewLine);
            }
            return stringBuilder.ToString();


        }

        #endregion Constructors

        #region Properties


        /// <summary>
        /// Recovery Cloud Id.
        /// </summary>
        [DataMember] public string Id { get; set; }

        /// <summary>
        /// Hyper-V cloud Id.
        /// </summary>
        [DataMember] public string VmmId { get; set; }

        /// <summary>
        /// Number of Virtual CPUs.
        /// </summary>
        [DataMember]
        public Nullable<Int32> VirtualCPUCount { get; set; }


        /// <summary>
        /// Virtual CPU of recovery cloud is limited or not.
        /// </summary>
        [DataMember]
        public Nullable<bool>  VirtualCPUCountLimited { get; set; }

        /// <summary>
        /// Memory on recovery.
        /// </summary>
        [DataMember]
        public Nullable<Int32> Memory { get; set; }

        /// <summary>
        /// Memory of recovery cloud is limited or not.
        /// </summary>
        [DataMember]
        public Nullable<bool> MemoryLimited { get; set; }

        /// <summary>
        /// Storage size.
        /// </summary>
        [DataMember]
        public Nullable<Int32> Storage { get; set; }

        /// <summary>
        /// Storage of recovery cloud is limited or not.
        /// </summary>
        [DataMember]
        public Nullable<bool> StorageLimited { get; set; }

        /// <summary>
        /// Custom Quota.
        /// </summary>
        [DataMember]
        public Nullable<Int32> CustomQuota { get; set; }

        /// <summary>
        /// Custom Quota of recovery cloud is limited or not.
        /// </summary>
        [DataMember]
        public Nullable<bool>  CustomQuotaLimited { get; set; }

        /// <summary>
        /// Number of virtual machines.
        /// </summary>
        [DataMember]
        public Nullable<Int32> VirtualMachines { get; set; }

        /// <summary>
        /// Virtual machines of recovery cloud is limited or not.
        /// </summary>
        [DataMember]
        public Nullable<bool>  VirtualMachinesLimited { get; set; }

        #endregion Properties
    }
}
