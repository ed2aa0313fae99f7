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
    // The vendor refinement part 249 (Nokia; 088 PCTEL does not build yet): a vendor message decoded by the vendor's
    // identification decoder is composed into information elements by the vendor's composer resolver, registered by the
    // vendor's service provider module, through 055's composer group resolver (as VendorRefinement2Tests).
    public class NokiaPctelRefinementTests
    {
        // The composers take their generation from the application's configuration, read once per domain: one domain
        // whose configuration gives every composer of the vendor parts generation 1.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            var names = new[] { typeof(NORRIRA.Refinement.Nokia.Resolver).Assembly }
                .SelectMany(assembly => assembly.GetTypes())
                .Where(type => typeof(IComposer).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => "      <add name=\"" + type.FullName + "\" generation=\"1\" />");
            string config = Path.Combine(Path.GetTempPath(), "NokiaPctelRefinementTests-" + Guid.NewGuid().ToString("N") + ".config");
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
            return AppDomain.CreateDomain("NokiaPctelRefinementTests", null, new AppDomainSetup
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

        // In the test domain: identifies the frame with the decoders the module registered, composes the message with
        // the composers of the producer, and keeps what they compose as "identity=value" texts.
        private static void Compose(NORRIRA.Domain.ServiceModel.ServiceProviderModule module, ProducerIdentity producer, byte[] bytes)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            module.InitModule(container);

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

        // 249 through 086's module: a legacy Nokia GSM record (producer 0xFFE; two bytes, then the trace id 0x0003000B
        // that identifies it, read again behind the four byte V3 header and its length) of the channel configuration
        // report: ARFCN 62 (little endian), channel type 0x10 (idle), BSIC 0x25; in idle mode the reported ARFCN is the
        // serving BCCH ARFCN.
        [Fact]
        public void NokiaModuleResolverComposesTheBcchArfcnOfAnIdleChannelConfigurationReport()
        {
            Assert.Equal(InformationElementIdentity.GsmArfcnBcch + "=62", Run(ComposeNokia));
        }

        private static void ComposeNokia()
        {
            Compose(new NORRIRA.ServiceProvider.Nokia.Module(), ProducerIdentity.NokiaGsm, new byte[]
                { 0, 0, 0x00, 0x03, 0x00, 0x0B, 0x00, 0x03, 0x00, 0x0B, 0x00, 0x08, 62, 0, 0x10, 0x25, 0, 0, 0, 0 });
        }
    }
}
