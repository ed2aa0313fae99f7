using System.IO;
using System.Linq;
using System.Threading;
using NORRIRA.Core.Reflection;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Hybrid.LG.Pelrebex;
using NORRIRA.Equipment.Hybrid.LG.Qualcomm;
using NORRIRA.Equipment.Hybrid.Qualcomm;
using NORRIRA.Equipment.Hybrid.Routing;
using Xunit;

namespace Program.Tests
{
    // 057 NORRIRA.Equipment.Hybrid: the hybrid phone drivers (an LG phone on a Qualcomm chipset or with a Pelrebex part, a
    // phone with two Qualcomm chipsets, and the detector that routes a phone to the Qualcomm or the Quavilor detector by
    // its AT model). The equipment loader finds their detectors; the routing detector answers a device that has no port
    // to ask as unsupported.
    [Collection("EquipmentDetectors")]
    public class HybridEquipmentTests
    {
        [Fact]
        public void HybridDetectorsAreFoundByTheEquipmentLoader()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(LGQualcommDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.Hybrid", null, false));
            var found = loader.Types.Select(type => type.FullName).ToList();
            foreach (var type in new[] { typeof(LGQualcommDetector), typeof(LGPelrebexDetector), typeof(DualQualcommDetector), typeof(QualcommOrQuavilor) })
            {
                Assert.Contains(type.FullName, found);
            }
        }

        // The LG + Qualcomm detector names the model of a phone (its diagnostic revision and device path) from the LG
        // product list: a product of the software version, else the one of the device path, else the product without a
        // version; an unknown LG phone is the generic LG, another maker's the generic GCT.
        [Theory]
        [InlineData("1004", "633d", "LG 55710001 X", "", "AD600")]
        [InlineData("694f", "7ca8", "", "USB\\VID_694F&PID_7CA8\\12_1022_1042", "M921")]
        [InlineData("1004", "633d", "other", "", "G7")]
        [InlineData("1004", "ffff", "other", "", "Generic")]
        [InlineData("9999", "ffff", "other", "", "GctGeneric")]
        public void LgQualcommDetectorNamesTheModelFromTheProductList(string vid, string pid, string revision, string path, string model)
        {
            using (var detector = new ModelProbe())
            {
                Assert.Equal(typeof(NORRIRA.IdentityRepository.LG).GetField(model).GetValue(null), detector.Model(vid, pid, revision, path));
            }
        }

        sealed class ModelProbe : LGQualcommDetector
        {
            public ModelProbe() : base(null, null, null) { }
            public NORRIRA.IdentityRepository.Identity Model(string vid, string pid, string revision, string path)
            {
                return GetModelIdentity(vid, pid, revision, path);
            }
        }

        [Fact]
        public void RoutingDetectorAnswersADeviceWithoutPortsAsUnsupported()
        {
            var device = new DeviceInformation { DeviceId = "USB\\VID_05C6&PID_9025" };
            using (var detector = new QualcommOrQuavilor(null, null, null))
            using (var done = new ManualResetEvent(false))
            {
                DetectionInformation information = null;
                detector.StartDetection(device, info => { if (Interlocked.CompareExchange(ref information, info, null) == null) done.Set(); });
                Assert.True(done.WaitOne(30000));
                Assert.Null(information.EquipmentDescriptor);
            }
        }
    }
}
