using System.Net;
using NORRIRA.Equipment.Frames.RohdeSchwarz;
using NORRIRA.Equipment.RohdeSchwarz.Products;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // 308 NORRIRA.Equipment.RohdeSchwarz: the TSMW scanner driver over the R&S API (340), whose ViCom API is the
    // stand-in with no receiver attached.
    public class RohdeSchwarzEquipmentTests
    {
        [Fact]
        public void RohdeSchwarzGenericProductOffersItsScansAndFailsToConnectWithoutAReceiver()
        {
            using (IProduct product = ProductFactory.CreateGenericProduct())
            {
                Assert.Equal(global::NORRIRA.IdentityRepository.RohdeSchwarz.Generic, product.Identity);
                Assert.Equal(
                    new[] { ServiceIdentity.SignalScan, ServiceIdentity.CpichScan, ServiceIdentity.RssiScan, ServiceIdentity.SpectrumScan },
                    product.SupportedServices);

                var status = new StatusFrame();
                Assert.False(product.Connect(status, IPAddress.Loopback));
                Assert.True(status.HasError);
            }
        }
    }
}
