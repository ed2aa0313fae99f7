using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // The service provider modules of DRT, Caltavel, JalmeVik and Datang/Norvelio, as the program joins them. The
    // domain's locator finds each module beside the program; the domain's detector manager gives the module's detector
    // under its family; a message of the vendor (made as its decoder's tests make it) is identified and decoded through
    // the domain's message identification manager, formatted through its text formatter and refined through the
    // refinement the domain resolves, with the composers of the resolver the module registers (then 311's container
    // identity composer, which takes every message, gives the message's identity).
    [Collection("DomainResolver")]
    public class DrtCaltavelJalmeVikDatangModuleTests
    {
        sealed class Case
        {
            public Type Module, Detector, Message;
            public ProducerIdentity Producer;
            public Func<Frame> Frame;
            public string[] Text;
            public string Composed;
        }

        static Frame DataFrame(ProducerIdentity producer, byte[] bytes)
        {
            return Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
        }

        static readonly Dictionary<string, Case> Cases = new Dictionary<string, Case>
        {
            // The DRT unit's SDU scan data (opcode 0x010B) of task 1: one record from 2620 to 2620.25 MHz with two
            // measurements, a spectrum scan of 125 kHz steps.
            ["DRT"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.DRT.Module), Detector = typeof(NORRIRA.Equipment.DRT.DRTDetector),
                Message = typeof(NORRIRA.Decoder.Messages.Drt.DrtSduScanData), Producer = ProducerIdentity.DrtScan,
                Frame = () => DatangPctelDrtTextTests.DrtFrame(new byte[] { 0, 0, 0x0B, 0x01, 1, 0, 1, 0, 0, 0 }
                    .Concat(new[] { 2620f, 2620.25f }.SelectMany(BitConverter.GetBytes)).Concat(BitConverter.GetBytes(2u))
                    .Concat(new[] { -100.5f, -99f }.SelectMany(BitConverter.GetBytes)).ToArray()),
                Text = new[] { "StartFrequency : 2620", "nrMeasurements : 2" },
                Composed = "EpsSpectrumScan=125000 2620000000 -100.5/-99.0;ContainerIdentity=SduScanData",
            },
            // The scan receiver's LTE cell ID scan report of EARFCN 2850: cell 7 at -90 dBm on both ports (-87 dBm).
            ["Caltavel"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Caltavel.Module), Detector = typeof(NORRIRA.Equipment.Caltavel.CaltavelDetector),
                Message = typeof(NORRIRA.Decoder.Messages.Caltavel.CaltavelLteCellIdScanReport), Producer = ProducerIdentity.CaltavelScanReports,
                Frame = () => DataFrame(ProducerIdentity.CaltavelScanReports, CaltavelRefinementTests.LteCellIdScanReport(0, 1, new short[] { 7, -900, -900 })),
                Text = new[] { "Channel : 2850", "Cell Id : 7" },
                Composed = "EpsCellScan=2850:7 -87.0;ContainerIdentity=LTE Cell ID Scan Report",
            },
            // The service mode report (0xE400) of a data call: packet mode. JalmeVik has no equipment to detect.
            ["JalmeVik"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.JalmeVik.Module),
                Message = typeof(NORRIRA.Decoder.Messages.JalmeVik.JalmeVikServiceMode), Producer = ProducerIdentity.JalmeVik,
                Frame = () => DataFrame(ProducerIdentity.JalmeVik, new byte[] { 0x00, 0xE4, (byte)NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode.DataCall }),
                Text = new[] { "User Service Mode : DataCall" },
                Composed = "Mode=Packet burst;ContainerIdentity=JalmeVikServiceMode",
            },
            // The phone's other radio parameters (report 12126) led by the CC protocol state IE (0x80, length 3): module state
            // 196, transaction 5.
            ["Datang"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Datang.Module), Detector = typeof(NORRIRA.Equipment.Datang.DatangDetector),
                Message = typeof(NORRIRA.Decoder.Messages.Datang.DatangCcState), Producer = ProducerIdentity.DatangGeneric,
                Frame = () => DatangPctelDrtTextTests.DatangReport(12126, 0x80, 3, 196, 0, 5),
                Text = new[] { "Cc Protocol State", "U6.CallActive", "TransactionId : 5" },
                Composed = "CallControlStateId=U4 Call delivered;ContainerIdentity=CcState",
            },
        };

        // The composers take their generation from the program's configuration (examples/Host/App.config), read once
        // per domain: one domain that takes it.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() => HostTests.ProgramDomain("DrtCaltavelJalmeVikDatangModuleTests"));

        [Theory]
        [InlineData("DRT")]
        [InlineData("Caltavel")]
        [InlineData("JalmeVik")]
        [InlineData("Datang")]
        public void ModuleBesideTheProgramDetectsIdentifiesFormatsAndRefinesItsVendor(string vendor)
        {
            string[] result;
            lock (Domain)
            {
                Domain.Value.SetData("Vendor", vendor);
                Domain.Value.DoCallBack(RunInDomain);
                result = (string[])Domain.Value.GetData("Result");
            }
            Case c = Cases[vendor];

            Assert.Equal(new[] { c.Module.FullName, c.Detector?.FullName ?? "", c.Message.FullName }, result.Take(3));
            Assert.DoesNotContain("Decoding error", result[3]);
            foreach (string expected in c.Text)
            {
                Assert.Contains(expected, result[3]);
            }
            Assert.Equal(c.Composed, result[4]);
        }

        // In the test domain: the domain set up from the program's folder; the vendor's detector by its family; its frame
        // identified, formatted and composed with the composers of its producer. The results as texts.
        private static void RunInDomain()
        {
            string vendor = (string)AppDomain.CurrentDomain.GetData("Vendor");
            Case c = Cases[vendor];
            using (var domain = new DomainResolver())
            {
                var detectors = domain.Resolve<DetectorManager>();
                Detector detector = (Detector)detectors.GetAutoDetector(vendor) ?? detectors.GetPeriodicDetector(vendor);
                detector?.Dispose();

                Frame frame = c.Frame();
                Message message = domain.MessageIdentificationManager.GetIdentifiers(c.Producer)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                string text = domain.TextMessageFormatter.FormatMessage(message);

                var composed = new List<string>();
                IComposerGroupAggregator refinement = domain.ComposerGroupResolver.GetComposers(Identity.Empty, c.Producer);
                refinement.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()),
                    result => composed.AddRange(result.ProducerResult.Select(ie => CaltavelRefinementTests.Text(ie) ?? ie.Identity + "=" + ie)));
                refinement.Compose(new ComposerGroupContainer(message));

                AppDomain.CurrentDomain.SetData("Result", new[]
                {
                    domain.Modules.Select(module => module.GetType()).FirstOrDefault(type => type == c.Module)?.FullName,
                    detector?.GetType().FullName ?? "", message.GetType().FullName, text, string.Join(";", composed),
                });
            }
        }
    }
}
