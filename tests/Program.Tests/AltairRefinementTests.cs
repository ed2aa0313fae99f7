using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // The vendor refinement part 033 (Altair): a vendor message decoded by the vendor's identification decoder is composed
    // into information elements by the vendor's composer resolver, registered as the program registers it, through 055's
    // composer group resolver (as VendorRefinementTests). 134 (Datang) is refined through its module in DrtCaltavelJalmeVikDatangModuleTests.
    public class AltairRefinementTests
    {
        // The composers take their generation from the application's configuration, read once per domain: one domain
        // whose configuration gives every composer of the vendor parts generation 1 (the composers tested need no other).
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            var names = new[] { typeof(NORRIRA.Refinement.Altair.Resolver).Assembly }
                .SelectMany(assembly => assembly.GetTypes())
                .Where(type => typeof(IComposer).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => "      <add name=\"" + type.FullName + "\" generation=\"1\" />");
            string config = Path.Combine(Path.GetTempPath(), "AltairRefinementTests-" + Guid.NewGuid().ToString("N") + ".config");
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
            return AppDomain.CreateDomain("AltairRefinementTests", null, new AppDomainSetup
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

        // In the test domain: identifies the frame with the decoders the container holds, composes the message with the
        // composers of the producer, and keeps what they compose as "identity=value" texts.
        private static void Compose(IUnityContainer container, ProducerIdentity producer, byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, producer);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
            refinement.Compose(new ComposerGroupContainer(message));
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal)));
        }

        private static IUnityContainer Container(NORRIRA.Domain.ServiceModel.ServiceProviderModule module)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            module.InitModule(container);
            return container;
        }

        // 033 through 143's module: an Altair text trace line (header byte 0, version 1, internal id 131072 little endian)
        // of the UE transmit power on the PUSCH, 5888 in 1/256 dB, gives the PUSCH transmit power 23 dBm.
        [Fact]
        public void AltairModuleResolverComposesThePuschTransmitPowerOfATxPowerLine()
        {
            Assert.Equal("EpsUePuschTransmitPower=23.0", Run(ComposeAltair));
        }

        private static void ComposeAltair()
        {
            Compose(Container(new NORRIRA.ServiceProvider.Altair.Module()), ProducerIdentity.AltairVsMsg,
                new byte[] { 0x00, 1, 0x00, 0x00, 0x02, 0x00 }.Concat(Encoding.ASCII.GetBytes("7 1234: PUSCH 5888")).ToArray());
        }

        // A PDCP throughput line (internal id 458752) of bearer 3, 200 kbps down: its downlink rate per bearer is composed.
        [Fact]
        public void AltairModuleResolverComposesTheDownlinkPdcpThroughputOfABearer()
        {
            Assert.Contains(InformationElementIdentity.EpsPdcpRadioBearerThroughputDownlink + "=", Run(ComposeAltairPdcp));
        }

        private static void ComposeAltairPdcp()
        {
            Compose(Container(new NORRIRA.ServiceProvider.Altair.Module()), ProducerIdentity.AltairVsMsg, new byte[] { 0x00, 1, 0x00, 0x00, 0x07, 0x00 }
                .Concat(Encoding.ASCII.GetBytes("Message ID 7, PDCP TTI = 5 - State 1 -  LINK=3, DL = 200.0 kbps, UL = 50.0 kbps")).ToArray());
        }
    }
}
