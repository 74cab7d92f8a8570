using System;
using PlayTubeClient;
using Xunit;

namespace Tests
{
    public class LicenceTests
    {
        [Fact]
        public void ClientRefusesALicence()
        {
            // Constructing a Client with this licence string throws, and the check flag stays
            // false.
            Assert.ThrowsAny<Exception>(() => new Client("YWJj#ZGVm@type$serial"));
            Assert.False(Tools.BooleanResult.IsCorrect);
        }
    }
}
