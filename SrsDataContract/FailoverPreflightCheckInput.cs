using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// Input for the failover preflight check, superseded by ValidateCustomScriptJobInput
    /// </summary>
    [DataContract]
    [System.Obsolete("For GA backward compatibility")]
    public class FailoverPreflightCheckInput : BaseSrsDataContract
    {
        #region Constructors

        /// <summary>
        /// Parameterless Constructor.
        /// </summary>
        public FailoverPreflightCheckInput()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Collection of list of vms and associated replication modes.
        /// </summary>
        [DataMember]
        public List<VmPropertiesContract> VmProperties;

        /// <summary>
        /// List of power shell scripts stored in the replication provider
        /// </summary>
        [DataMember]
        public List<string> ScriptPaths;

        #endregion Properties

    }

    /// <summary>
    /// Focused down version of failover preflight check, focused only on testing scripts
    /// </summary>
    [DataContract]
    public class ValidateCustomScriptJobInput : BaseSrsDataContract
    {
        #region Parameterless Constructor
        /// <summary>
        /// Parameterless Constructor
        /// </summary>
        public ValidateCustomScriptJobInput()
        {
        }
        #endregion

        /// <summary>
        /// List of power shell scripts stored in the replication provider
        /// </summary>
        [DataMember]
        public List<string> ScriptPaths;
    }
}
