using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The shared refinement (311): a layer 3 CC Disconnect decoded by 354 is composed by 311's CcCauseComposer into the
    // CC cause element (009) through 055's composer group resolver.
    public class RefinementSharedTests
    {
        private class CcCauseResolver : ComposerResolver
        {
            public CcCauseResolver(IUnityContainer container)
                : base(container.CreateChildContainer())
            {
                RegisterType<IComposer, NORRIRA.Refinement.Shared.CcCauseComposer>("CcCause");
            }
        }

        // The composers take their generation from the application's configuration (see RefinementTests).
        private const string GenerationsConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""composerGenerationConfiguration"" type=""NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement"" />
  </configSections>
  <composerGenerationConfiguration>
    <composers>
      <add name=""NORRIRA.Refinement.Shared.CcCauseComposer"" generation=""1"" />
    </composers>
  </composerGenerationConfiguration>
</configuration>";

        [Fact]
        public void SharedResolverComposesADecodedCcDisconnectIntoTheCcCause()
        {
            string config = Path.Combine(Path.GetTempPath(), "RefinementSharedTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, GenerationsConfig);
            AppDomain domain = AppDomain.CreateDomain("RefinementSharedTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.DoCallBack(ComposeInThisDomain);
                Assert.Equal(InformationElementIdentity.CcCause + "=Normal call clearing", domain.GetData("Composed"));
            }
            finally
            {
                File.Delete(config);
            }
        }

        private static void ComposeInThisDomain()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, Layer3MessageIdentificationDecoder>("L3"), null).InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            // 311's own Resolver resolves all its composers at once, and under Mono one of them needs WPF (PresentationCore)
            // and others need the cell file and position services of modules not loaded here; so the composer is registered
            // the way 311's Resolver registers it, in a resolver of its own.
            container.RegisterType<IComposerResolver, CcCauseResolver>("DefaultResolver");

            // PcGeneratedLayer3Message: 2 = downlink without header; then the CC message (3GPP TS 24.008): TI 0 and protocol
            // discriminator 3 (CC), message type 0x25 (Disconnect), the cause IE: length 2, ext 1, coding standard 3 (GSM),
            // location 0 (user), ext 1 and cause value 16 (normal call clearing).
            byte[] bytes = { 2, 0x03, 0x25, 0x02, 0xE0, 0x90 };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Umts, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Umts)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.CcCauseComposer);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
            refinement.Compose(new ComposerGroupContainer(message));
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal)));
        }
    }
}
