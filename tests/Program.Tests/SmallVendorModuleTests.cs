using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // The modules of Pritatro, Dorleren, MTU, TravelPilot, TUP, MTR and the location position source, found by 349's
    // locator in the program's folder: a message of the vendor is identified and decoded through the domain's
    // MessageIdentificationManager and formatted through its TextMessageFormatter; Dorleren's and MTU's are refined
    // through the domain's composer group resolver, which reaches the module's resolver (TravelPilot's are refined in
    // TravelPilotRefinementTests); the
    // detectors the modules register are among those of the domain's detector manager. The domain runs in an
    // application domain of its own, whose configuration gives the modules' composers their generations.
    [Collection("DomainResolver")]
    public class SmallVendorModuleTests
    {
        // The composers take their generation from the program's configuration (examples/Host/App.config), read once
        // per domain: one domain that takes it.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() => HostTests.ProgramDomain("SmallVendorModuleTests"));

        // Per vendor: the module is located; the message's type and text; the elements refined (type names, in order of
        // name, per input; 311's container identity composer gives each message's identity); the detectors of the vendor's parts.
        [Theory]
        [InlineData("Pritatro", "PritatroRrcStateReport", "RRC State : 2 (", "", "")]
        [InlineData("Dorleren", "PvtData", "Estimated position error : 6", "Altitude,ContainerIdentity,FixIndicator,GeographicalPosition,Heading,Latitude,Longitude,PositionValid,QualityIndicator,Speed", "DorlerenDetector")]
        [InlineData("Mtu", "MTULogFileHeader", "Optional log index : 7", "ContainerIdentity,AqmSessionStart", "")]
        [InlineData("TravelPilot", "Position", "Latitude : ", "", "")]
        [InlineData("Tup", "TupChannelReport", "BCCH ARFCN : 62", "", "")]
        [InlineData("Mtr", "MtrEventData", "Event Code : 22", "", "")]
        [InlineData("Location", "", "", "", "LocationDetector")]
        public void ModuleIsLocatedAndItsVendorsMessageIsIdentifiedFormattedAndRefined(string vendor, string message, string text,
            string refined, string detectors)
        {
            string[] result;
            lock (Domain)
            {
                Domain.Value.SetData("Vendor", vendor);
                Domain.Value.DoCallBack(Run);
                result = (string[])Domain.Value.GetData("Result");
            }

            Assert.Equal("NORRIRA.ServiceProvider." + vendor + ".Module", result[0]);
            Assert.Equal(message, result[1]);
            Assert.Contains(text, result[2]);
            Assert.Equal(refined, result[3]);
            Assert.Equal(detectors, result[4]);
        }

        // In the test domain: the vendor's frame identified and formatted; where the vendor is refined, the message composed,
        // then the inputs after it.
        private static void Run()
        {
            string vendor = (string)AppDomain.CurrentDomain.GetData("Vendor");
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            ProducerIdentity producer;
            byte[] bytes;
            List<IIdentifiable> after = null;
            switch (vendor)
            {
                case "Pritatro":
                    // As MtrPritatroTextTests: an RRC state report, state 2.
                    producer = ProducerIdentity.PritatroWcdma;
                    bytes = new byte[] { 0x00, 0x00, 0x12, 0x34, 0x00, 0x0C, 4, 0, 0x30, 10, 0x00, 0x00, 0x10, 0x00, 2, 0x12, 0x34 };
                    break;
                case "Dorleren":
                    producer = ProducerIdentity.Dorleren;
                    bytes = DorlerenPvt();
                    after = new List<IIdentifiable>();
                    break;
                case "Mtu":
                    // As MtuRefinementTests: a log file header of version 2 (phone number, log index 7), then a call set up.
                    producer = ProducerIdentity.MtuUnit;
                    bytes = MtuLogFileHeader();
                    after = new List<IIdentifiable> { new NORRIRA.InformationElement.CallEstablished(UtcTime.Now, provider) };
                    break;
                case "TravelPilot":
                    // As TextDecodersTests: a position telegram (type 48), 'N' 59 and 329300 millionths, 'W' 18 and 68600.
                    producer = ProducerIdentity.TravelPilot;
                    bytes = new byte[] { 19, 48, 0xCF, (byte)'N' }.Concat(BitConverter.GetBytes((ushort)59))
                        .Concat(BitConverter.GetBytes(329300u)).Concat(new[] { (byte)'W' }).Concat(BitConverter.GetBytes((ushort)18))
                        .Concat(BitConverter.GetBytes(68600u))
                        .Concat(new byte[] { 0, 0 }).ToArray();
                    break;
                case "Tup":
                    // As TupDecoderTests: a GSM channel report in idle mode, BCCH ARFCN 62.
                    producer = ProducerIdentity.TupGsmErChannel;
                    bytes = new byte[] { 2, 0x0F, 0x92, 0xF4 };
                    break;
                case "Mtr":
                    // As MtrPritatroTextTests: an event data record, event 22 with cause 1.
                    producer = ProducerIdentity.MTRPRODUCER;
                    bytes = new byte[] { 0x02, 0x01, 220, 0, 0, 0, 0, 0, 5, 24, 1, 2, 10, 20, 30, 0, 22, 1, 0 }.Concat(new byte[80]).ToArray();
                    break;
                default:
                    producer = ProducerIdentity.None;
                    bytes = null;
                    break;
            }

            using (var resolver = new DomainResolver())
            {
                string module = resolver.Modules.Select(m => m.GetType().FullName)
                    .SingleOrDefault(name => name == "NORRIRA.ServiceProvider." + vendor + ".Module");
                Message message = null;
                string text = "";
                var refined = new List<string>();
                if (bytes != null)
                {
                    Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
                    message = resolver.MessageIdentificationManager.GetIdentifiers(producer)
                        .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                    text = resolver.TextMessageFormatter.FormatMessage(message);
                }
                if (after != null)
                {
                    IComposerGroupAggregator refinement = resolver.ComposerGroupResolver.GetComposers(Identity.Empty, producer);
                    refinement.Activate(provider, result => refined.AddRange(result.ProducerResult.Select(ie => ie.GetType().Name)
                        .OrderBy(name => name, StringComparer.Ordinal)));
                    foreach (IIdentifiable input in new IIdentifiable[] { message }.Concat(after))
                    {
                        refinement.Compose(new ComposerGroupContainer(input));
                    }
                }
                var detectorManager = resolver.Resolve<DetectorManager>();
                string detectors = string.Join(",", detectorManager.AllPeriodicDetectors.Cast<Detector>()
                    .Concat(detectorManager.AutoDetectors).Select(detector => detector.GetType())
                    .Where(type => type.Assembly.GetName().Name.Contains(vendor)).Select(type => type.Name));
                AppDomain.CurrentDomain.SetData("Result",
                    new[] { module, message == null ? "" : message.GetType().Name, text, string.Join(",", refined), detectors });
            }
        }

        // As DorlerenRefinementTests: a PVT data packet with a 3D fix.
        private static byte[] DorlerenPvt()
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(new byte[] { 20, 0, 0, 0, 51, 0, 0, 0, 64, 0, 0, 0 });
            w.Write(45.5f); w.Write(6f); w.Write(4f); w.Write(5f);
            w.Write((short)NORRIRA.Common.Dorleren.Fix.Fix3D);
            w.Write(86418.0);
            w.Write(Math.PI / 3); w.Write(-Math.PI / 18);
            w.Write(3f); w.Write(4f); w.Write(0f); w.Write(20f);
            w.Write((short)18);
            w.Write(9835);
            w.Flush();
            return stream.ToArray();
        }

        private static byte[] MtuLogFileHeader()
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write((byte)2); w.Write(0u); w.Write(4096u); w.Write(11u); w.Write(0u);
            w.Write(System.Text.Encoding.ASCII.GetBytes("0701234567".PadRight(30, '\0')));
            w.Write((ushort)7); w.Write(3600u); w.Write(new byte[] { 0, 0, 0, 112 }); w.Write(new byte[96]);
            w.Flush();
            return stream.ToArray();
        }
    }
}
