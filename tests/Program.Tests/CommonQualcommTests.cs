using System.IO;
using NORRIRA.Common.Qualcomm;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    public class CommonQualcommTests
    {
        private static readonly string DplConfig = Path.Combine(FileLocator.Instance.ApplicationPath, "dpl.config");

        [Fact]
        public void AModelGivesItsDplInterfacesAndADplConfigLineOverridesOrExtends()
        {
            var factory = DplLogFactory.Instance;
            Assert.Equal(new byte[] { 0x06, 0x23, 0x24 }, factory.GetInterfaces(Qualcomm.VS870));
            Assert.Empty(factory.GetInterfaces(Qualcomm.Generic));

            File.WriteAllText(DplConfig, "#UE=interfaces\n" + Qualcomm.VS870 + " = 1,2\n" + Qualcomm.Generic.ToString().ToUpperInvariant() + "=6\n");
            try
            {
                Assert.Equal(new byte[] { 1, 2 }, factory.GetInterfaces(Qualcomm.VS870));
                Assert.Equal(new byte[] { 6 }, factory.GetInterfaces(Qualcomm.Generic));
                Assert.Equal(new byte[] { 0x39, 0x3A, 0x3B }, factory.GetInterfaces(Qualcomm.D801));
            }
            finally
            {
                File.Delete(DplConfig);
            }
        }

        [Fact]
        public void DplConfigInterfacesAreHex()
        {
            File.WriteAllText(DplConfig, Qualcomm.D801 + "=1F,39,3A\n");
            try
            {
                Assert.Equal(new byte[] { 0x1F, 0x39, 0x3A }, DplLogFactory.Instance.GetInterfaces(Qualcomm.D801));
            }
            finally
            {
                File.Delete(DplConfig);
            }
        }
    }
}
