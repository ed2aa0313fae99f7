using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // Issue 36: the service provider modules of DRT, Caltavel, JalmeVik and Datang/Norvelio are found by 349's locator
    // beside the program. A message of the vendor (made as its decoder's tests make it) is identified and decoded by the
    // decoders the module registered, through 215's decoder manager over the domain's container (resolved by its own type,
    // as ServiceProviderPerformanceTests does, since DomainTestModule registers a test manager for the interface),
    // formatted by the domain's text formatter and refined through the refinement that the domain resolves.
    [Collection("DomainResolver")]
    public class VendorModulesBTests
    {
        sealed class Case
        {
            public Type Module, Message, Detector;
            public ProducerIdentity Producer;
            public Func<Frame> Frame;
            public string[] Text;
            public string Composed;
        }

        static Frame Data(ProducerIdentity producer, byte[] bytes)
        {
            return Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
        }

        static readonly Dictionary<string, Case> Cases = new Dictionary<string, Case>
        {
            // The DRT unit's stop RSSI scan (opcode 0x0105) of all tasks: the RSSI scan goes out of context.
            ["DRT"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.DRT.Module), Detector = typeof(NORRIRA.Equipment.DRT.DRTDetector), Message = typeof(NORRIRA.Decoder.Messages.Drt.DrtStopRssiScan),
                Producer = ProducerIdentity.DrtScan, Frame = () => VendorText3Tests.DrtFrame(new byte[] { 0, 0, 0x0B, 0x01, 1, 0, 1, 0, 0, 0 }
                    .Concat(new[] { 2620f, 2620.2f }.SelectMany(BitConverter.GetBytes)).Concat(BitConverter.GetBytes(2u))
                    .Concat(new[] { -100.5f, -99f }.SelectMany(BitConverter.GetBytes)).ToArray()),
                Text = new[] { "Stop" }, Composed = "?",
            },
            // The LTE cell ID scan report of EARFCN 2850 with cell 7 at -90 dBm on both ports.
            ["Caltavel"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Caltavel.Module), Detector = typeof(NORRIRA.Equipment.Caltavel.CaltavelDetector), Message = typeof(NORRIRA.Decoder.Messages.Caltavel.CaltavelLteCellIdScanReport),
                Producer = ProducerIdentity.CaltavelScanReports,
                Frame = () => Data(ProducerIdentity.CaltavelScanReports, CaltavelRefinementTests.LteCellIdScanReport(0, 1, new short[] { 7, -900, -900 })),
                Text = new[] { "2850" }, Composed = "?",
            },
            // The service mode report (0xE400) of a data call.
            ["JalmeVik"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.JalmeVik.Module), Message = typeof(NORRIRA.Decoder.Messages.JalmeVik.JalmeVikServiceMode),
                Producer = ProducerIdentity.JalmeVik,
                Frame = () => Data(ProducerIdentity.JalmeVik, new byte[] { 0x00, 0xE4, (byte)NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode.DataCall }),
                Text = new[] { "Data" }, Composed = "?",
            },
            // Other radio parameters (report 12126) led by the CC protocol state IE: module state 202, transaction 5.
            ["Datang"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Datang.Module), Detector = typeof(NORRIRA.Equipment.Datang.DatangDetector), Message = typeof(NORRIRA.Decoder.Messages.Datang.DatangCcState),
                Producer = ProducerIdentity.DatangGeneric, Frame = () => VendorText3Tests.DatangReport(12126, 0x80, 3, 202, 0, 5),
                Text = new[] { "Cc Protocol State", "TransactionId : 5" }, Composed = "?",
            },
        };

        // The composers take their generation from the application's configuration, read once per domain: one domain
        // whose configuration gives every composer of the four vendors' refinement parts generation 1.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            var names = new[] { typeof(NORRIRA.Refinement.DRT.Resolver), typeof(NORRIRA.Refinement.Caltavel.Resolver), typeof(NORRIRA.Refinement.JalmeVik.Resolver), typeof(NORRIRA.Refinement.Datang.Resolver) }
                .SelectMany(resolver => resolver.Assembly.GetTypes())
                .Where(type => typeof(IComposer).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => "      <add name=\"" + type.FullName + "\" generation=\"1\" />");
            string config = Path.Combine(Path.GetTempPath(), "VendorModulesBTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""composerGenerationConfiguration"" type=""NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement"" />
  </configSections>
  <composerGenerationConfiguration>
    <composers>
" + string.Join("\n", names) + @"
    </composers>
  </composerGenerationConfiguration>
</configuration>");
            return AppDomain.CreateDomain("VendorModulesBTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
        });

        [Theory]
        [InlineData("DRT")]
        [InlineData("Caltavel")]
        [InlineData("JalmeVik")]
        [InlineData("Datang")]
        public void ModuleBesideTheProgramIdentifiesFormatsAndRefinesItsVendorsMessage(string vendor)
        {
            string[] result;
            lock (Domain)
            {
                Domain.Value.SetData("Vendor", vendor);
                Domain.Value.DoCallBack(RunInDomain);
                result = (string[])Domain.Value.GetData("Result");
            }
            Case c = Cases[vendor];
            File.AppendAllText("/tmp/i36b-results.txt", vendor + "\n" + string.Join("\n---\n", result) + "\n=====\n");

            Assert.Equal(new[] { c.Module.FullName, c.Message.FullName }, result.Take(2));
            Assert.DoesNotContain("Decoding error", result[2]);
            foreach (string expected in c.Text)
            {
                Assert.Contains(expected, result[2]);
            }
            Assert.Equal(c.Composed, result[3]);
        }

        // In the test domain: the domain located beside the program, the vendor's frame identified, formatted and composed
        // with the composers of its producer; the results as texts.
        private static void RunInDomain()
        {
            string vendor = (string)AppDomain.CurrentDomain.GetData("Vendor");
            Case c = Cases[vendor];
            using (new DomainResolver()) { } // TEMP
            using (var domain = new DomainResolver())
            {
                IUnityContainer container = domain.Container.CreateChildContainer();
                container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                Frame frame = c.Frame();
                Message message = container.Resolve<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>().GetIdentifiers(c.Producer)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                string text = container.Resolve<NORRIRA.Decoder.Framework.Text.DecoderManager>().FormatMessage(message);

                File.AppendAllText("/tmp/i36b-debug.txt", "cgr=" + (domain.ComposerGroupResolver == null) + " modules=" + string.Join(",", domain.Modules.Select(m => m.GetType().FullName)) + "\n");
                var composed = new List<string>();
                IComposerGroupAggregator refinement = domain.ComposerGroupResolver.GetComposers(Identity.Empty, c.Producer);
                refinement.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()),
                    result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
                refinement.Compose(new ComposerGroupContainer(message));

                var detectors = domain.Resolve<NORRIRA.Equipment.Framework.DetectorManager>();
                string detector = string.Join(",", new NORRIRA.Equipment.Framework.Detector[] { detectors.GetAutoDetector(vendor), detectors.GetPeriodicDetector(vendor) }.Where(d => d != null).Select(d => d.GetType().FullName));
                File.AppendAllText("/tmp/i36b-debug.txt", "detector=" + detector + "\n");
                AppDomain.CurrentDomain.SetData("Result", new[]
                {
                    domain.Modules.Select(module => module.GetType()).FirstOrDefault(type => type == c.Module)?.FullName,
                    message.GetType().FullName, text, string.Join(";", composed.OrderBy(s => s, StringComparer.Ordinal)),
                });
            }
        }
    }
}
