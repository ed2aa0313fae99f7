using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // 246 (JalmeVik refinement): JalmeVik reports decoded by 186's identification decoder are composed into information
    // elements by 246's composer resolver through 055's composer group resolver (as SmallVendorRefinementTests), both
    // registered by the JalmeVik service provider module.
    public class JalmeVikRefinementTests
    {
        // The composers take their generation from the application's configuration, read once per domain: one domain
        // whose configuration gives every composer of 246 generation 1.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            var names = typeof(NORRIRA.Refinement.JalmeVik.Resolver).Assembly.GetTypes()
                .Where(type => typeof(IComposer).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => "      <add name=\"" + type.FullName + "\" generation=\"1\" />");
            string config = Path.Combine(Path.GetTempPath(), "JalmeVikRefinementTests-" + Guid.NewGuid().ToString("N") + ".config");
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
            return AppDomain.CreateDomain("JalmeVikRefinementTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
        });

        private static string Run(CrossAppDomainDelegate compose)
        {
            lock (Domain)
            {
                Domain.Value.DoCallBack(compose);
                return (string)Domain.Value.GetData("Composed");
            }
        }

        // A JalmeVik report (producer JalmeVik, 0xFF3A): the log code little endian, then the fields as little-endian int32s.
        private static byte[] Report(ushort logCode, params int[] fields)
        {
            return BitConverter.GetBytes(logCode).Concat(fields.SelectMany(BitConverter.GetBytes)).ToArray();
        }

        // In the test domain: the JalmeVik module registers 186's identification decoders and 246's resolver; identifies
        // each report (stamped at the given second), composes the messages in turn with the composers of the JalmeVik
        // producer, and keeps what they compose as "identity number=value" texts.
        private static void Compose(params Tuple<int, byte[]>[] reports)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.JalmeVik.Module().InitModule(container);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.JalmeVik);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(Describe)));
            var start = new UtcTime(new DateTime(2026, 1, 1, 12, 0, 0, DateTimeKind.Utc));
            foreach (var report in reports)
            {
                Frame frame = Frame.CreateFromBytes(ProducerIdentity.JalmeVik, MessageIdentity.None, 0, start.AddSeconds(report.Item1), FrameType.DataFrame, report.Item2);
                Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.JalmeVik)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                refinement.Compose(new ComposerGroupContainer(message));
            }
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed));
        }

        // A call end by its duration in seconds, a mode by its number, a PLMN as "MCC-MNC"; out of context as "-".
        private static string Describe(NORRIRA.Domain.Refinement.InformationElement ie)
        {
            string value = !ie.InContext ? "-"
                : ie is NORRIRA.InformationElement.CallEnd end ? (end.Value.CallDuration == NORRIRA.Business.Duration.FromSeconds(75) ? "75s" : "other")
                : ie is NORRIRA.InformationElement.CallAttempt attempt ? attempt.Value.CallIndex.ToString()
                : ie is NORRIRA.InformationElement.Mode mode ? ((int)mode.Value).ToString()
                : ie is NORRIRA.InformationElement.InternalEpsServingCellPlmn plmn ? plmn.Value.ToString()
                : ie.ToString();
            return (int)ie.Identity + "=" + value;
        }

        private static string Expected(params object[] identitiesAndValues)
        {
            return string.Join(";", Enumerable.Range(0, identitiesAndValues.Length / 2)
                .Select(i => (int)(InformationElementIdentity)identitiesAndValues[2 * i] + "=" + identitiesAndValues[2 * i + 1]));
        }

        // An LTE cell location report (log code 0xE407): MCC 240, MNC 8, TAC 1234, cell identity 0x1A2B3C gives the serving
        // cell's cell identity, tracking area code and PLMN, and the radio technology LTE.
        [Fact]
        public void ResolverComposesTheServingCellAndRadioTechnologyOfAnLteCellLocation()
        {
            Assert.Equal(Expected(InformationElementIdentity.EpsServingCell_RrcCellIdentity, 0x1A2B3C, InformationElementIdentity.EpsServingCellTrackingAreaCode, 1234,
                InformationElementIdentity.InternalEpsServingCellPlmn, "240-8", InformationElementIdentity.RadioTechnology, "LTE"),
                Run(ComposeLteCellLocation));
        }

        private static void ComposeLteCellLocation()
        {
            Compose(Tuple.Create(0, Report(0xE407, 240, 8, 1234, 0x1A2B3C)));
        }

        // A call dropped (0xE40E) before any attempt is ignored; an attempt (0xE40D, number "123") at 12 s and a call end
        // (0xE40F) at 87 s give the attempt of call 1 and its end after 75 s.
        [Fact]
        public void ResolverPairsACallEndWithTheAttemptBeforeIt()
        {
            Assert.Equal(Expected(InformationElementIdentity.CallAttempt, 1, InformationElementIdentity.CallEnd, "75s"),
                Run(ComposeCall));
        }

        private static void ComposeCall()
        {
            Compose(Tuple.Create(0, Report(0xE40E, 0)), Tuple.Create(12, new byte[] { 0x0D, 0xE4, 3, 0, 0x31, 0x32, 0x33 }),
                Tuple.Create(87, Report(0xE40F, 1, 100)));
        }

        // Service mode reports (0xE400, one byte): a data call gives the packet mode; a mode the composer lists not (no
        // service, 0) puts the mode out of context.
        [Fact]
        public void ServiceModeOfADataCallIsPacketModeAndAnUnlistedModeIsOutOfContext()
        {
            Assert.Equal(Expected(InformationElementIdentity.Mode, (int)NORRIRA.Business.ModeValue.Packet, InformationElementIdentity.Mode, "-"),
                Run(ComposeServiceModes));
        }

        private static void ComposeServiceModes()
        {
            Compose(Tuple.Create(0, new byte[] { 0x00, 0xE4, (byte)NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode.DataCall }),
                Tuple.Create(1, new byte[] { 0x00, 0xE4, (byte)NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode.NoService }));
        }
    }
}
