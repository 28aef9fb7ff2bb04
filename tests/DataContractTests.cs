using System.Collections.Generic;
using SrsDataContract;
using SrsDataContract.Dra;
using Xunit;

namespace DisasterRecovery.Tests
{
    public class DataContractTests
    {
        [Fact]
        public void DraJobParametersRoundTripThroughTheJob()
        {
            var parameter = new DraJobParameter();
            parameter.SetProperty(DraJobKeyName.Input, new DraFabricLayoutSignature());
            parameter.SetProperty("ReplicationProviderInput", new Dictionary<string, string> { { "vm1", "blob" } });
            var job = new DRAJob { jobId = "job-1", input = parameter.Serialize() };

            var read = DraJobParameter.Deserialize(job.input);

            Assert.IsType<DraFabricLayoutSignature>(read.GetProperty(DraJobKeyName.Input));
            Assert.Equal("blob", ((Dictionary<string, string>)read.GetProperty("ReplicationProviderInput"))["vm1"]);
            Assert.Null(read.GetProperty("Missing"));
        }
    }
}
