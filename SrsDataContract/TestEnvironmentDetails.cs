namespace SrsDataContract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Test Envioronment Details
    /// </summary>
    [DataContract]
    [KnownType("GetKnownTypes")]
    public class TestEnvironmentDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Current state of the test environment.
        /// </summary>
        [DataMember]
        public TestEnvironmentStatus Status { get; set; }

        /// <summary>
        /// Test environment creation time.
        /// </summary>
        [DataMember]
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// Detailed observation of the Status.
        /// </summary>
        [DataMember]
        public string Observation { get; set; }

        /// <summary>
        /// Recovery logical network Id for test environment
        /// </summary>
        [DataMember]
        public string RecoveryLogicalNetworkId { get; set; }

        /// <summary>
        /// Recovery logical network Name for test environment
        /// </summary>
        [DataMember]
        public string RecoveryLogicalNetworkName { get; set; }

        /// <summary>
        /// VM Network Id
        /// </summary>
        [DataMember]
        public string RecoveryVMNetworkId { get; set; }

        /// <summary>
        /// VM Network Name
        /// </summary>
        [DataMember]
        public string RecoveryVMNetworkName { get; set; }

        /// <summary>
        /// Vm configured in test failover
        /// </summary>
        [DataMember]
        public List<TestEnvironmentVmDetails> VmDetails { get; set; }

        /// <summary>
        /// VMNetwork type for test failover
        /// </summary>
        [DataMember]
        public VMNetworkTypeForTestFailoverBase VMNetworkTypeForFailoverInput { get; set; }

        /// <summary>
        /// Recovery fabric ProviderId
        /// </summary>
        [DataMember(Order = 2)]
        public string RecoveryFabricProviderId { get; set; }

        /// <summary>
        /// Detailed information about the test environment.
        /// </summary>
        public TestEnvironmentDetails()
        {
            VmDetails = new List<TestEnvironmentVmDetails>();
        }

        /// <summary>
        /// To string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder myStr = new StringBuilder();

            myStr.AppendLine("Status: " + Status);
            myStr.AppendLine("CreatedTime: " + CreatedTime);
            myStr.AppendLine("Observation: " + Observation);
            myStr.AppendLine("RecoveryLogicalNetworkId: " + RecoveryLogicalNetworkId);
            myStr.AppendLine("RecoveryLogicalNetworkName: " + RecoveryLogicalNetworkName);

            foreach (TestEnvironmentVmDetails item in VmDetails)
            {
                myStr.AppendLine("testEnvVmDetails: " + item.ToString());
            }

            return myStr.ToString();
        }

        /// <summary>
        /// Gets the known types.
        /// </summary>
        /// <returns>Returns known types</returns>
        private static Type[] GetKnownTypes()
        {
            return new Type[6] { typeof(VMNetworkTypeForTestFailoverBase), typeof(DisconnectedVMNetworkTypeForTestFailover), typeof(CreateVMNetworkTypeForTestFailover), typeof(UseVMNetworkTypeForTestFailover), typeof(TestEnvironmentVmDetails), typeof(List<TestEnvironmentVmDetails>) };
        }
    }

    [DataContract]
    public class TestEnvironmentVmDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Primary Vm Id which has to be failed over
        /// </summary>
        [DataMember]
        public string PrimaryVmId { get; set; }

        /// <summary>
        /// Primary VM Name
        /// </summary>
        [DataMember]
        public string PrimaryVmName { get; set; }

        /// <summary>
        /// Test Vm Id
        /// </summary>
        [DataMember]
        public string TestVmId { get; set; }

        /// <summary>
        /// Test Vm Name
        /// </summary>
        [DataMember]
        public string TestVmName { get; set; }

        /// <summary>
        /// Test environment created for the VM
        /// </summary>
        [DataMember]
        public string TestNetworkName { get; set; }

        /// <summary>
        /// Recovery point Id to use
        /// </summary>
        [DataMember(Order = 2)]
        public string RecoveryPointId { get; set; }

        /// <summary>
        /// Recovery point time to use
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? RecoveryPointTime { get; set; }

        public TestEnvironmentVmDetails()
        {
        }

        public override string ToString()
        {
            StringBuilder vmTest = new StringBuilder();
            vmTest.AppendLine("PrimaryVmId: " + PrimaryVmId);
            vmTest.AppendLine("PrimaryVMName: " + PrimaryVmName);
            vmTest.AppendLine("TestVmId: " + TestVmId);
            vmTest.AppendLine("TestVmName: " + TestVmName);
            vmTest.AppendLine("TestNetworkName: " + TestNetworkName);
            vmTest.AppendLine("RecoveryPointId: " + RecoveryPointId);
            return vmTest.ToString();
        }
    }

    /// <summary>
    /// class that defines input for failover start API.
    /// </summary>
    [DataContract]
    public class FailoverDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Failover target entity id
        /// </summary>
        [DataMember]
        public string EntityId { get; set; }

        /// <summary>
        /// Entity name failover operation to be performed.
        /// </summary>
        [DataMember]
        public string EntityName { get; set; }

        /// <summary>
        /// Recovery point id for planned and unplanned failover
        /// </summary>
        [DataMember]
        public string RecoveryPointId { get; set; }

        /// <summary>
        /// Recovery point time for planned and unplanned failover
        /// </summary>
        [DataMember]
        public DateTime? RecoveryPointTime { get; set; }

        [DataMember]
        public string NetworkName { get; set; }

        [DataMember]
        public string SubnetName { get; set; }
    }

    /// <summary>
    /// class that defines input for target cluster failover start API.
    /// </summary>
    [DataContract]
    public class FailoverClusterDetails : BaseSrsDataContract
    {
        /// <summary>
        /// Failover target entity id
        /// </summary>
        [DataMember]
        public string EntityId { get; set; }

        /// <summary>
        /// Entity name failover operation to be performed.
        /// </summary>
        [DataMember]
        public string EntityName { get; set; }

        /// <summary>
        /// Recovery point id for planned and unplanned failover
        /// </summary>
        [DataMember]
        public string RecoveryPointId { get; set; }

        /// <summary>
        /// Recovery point time for planned and unplanned failover
        /// </summary>
        [DataMember]
        public DateTime? RecoveryPointTime { get; set; }
    }
}
