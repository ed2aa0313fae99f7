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
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The LG refinement (175): an LTE serving cell information log decoded by 148's identification decoder is composed by
    // 175's resolver into the EPS RRC state, through 055's composer group resolver (as
    // RefinementSharedTests does for 311). No service provider module registers the LG decoder or resolver, so both are
    // registered here the way the other vendors' modules register theirs.
    public class LgRefinementTests
    {
        // The composers take their generation from the application's configuration (see RefinementTests).
        private const string GenerationsConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""composerGenerationConfiguration"" type=""NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement"" />
  </configSections>
  <composerGenerationConfiguration>
    <composers>
      <add name=""NORRIRA.Refinement.LG.UeState.EpsRrcStateComposer"" generation=""1"" />
    </composers>
  </composerGenerationConfiguration>
</configuration>";

        [Fact]
        public void LgResolverComposesTheRrcStateOfAServingCellLog()
        {
            string config = Path.Combine(Path.GetTempPath(), "LgRefinementTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, GenerationsConfig);
            AppDomain domain = AppDomain.CreateDomain("LgRefinementTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.DoCallBack(ComposeInThisDomain);
                string composed = (string)domain.GetData("Composed");
                Assert.Contains("EpsRrcState=Connected;", composed);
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
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.LG.LGMessageIdentificationDecoder>("LG"), null).InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            container.RegisterType<IComposerResolver, NORRIRA.Refinement.LG.Resolver>("LG");

            // As PhoneVendorDecoderTests builds it: from the device, control code 0xFFFF (log), the log code 0xB462 (LTE
            // serving cell information), RRC state 1 (connected mode), EARFCNs, physical cell id 257, TAC 4660, PLMN 240-01, global cell id.
            byte[] bytes = new byte[] { 0, 0xFF, 0xFF, 44, 0, 40, 0, 0x62, 0xB4 }.Concat(new byte[12]).Concat(new byte[] { 1, 0, 0, 0 })
                .Concat(BitConverter.GetBytes(18300u)).Concat(BitConverter.GetBytes(300u))
                .Concat(BitConverter.GetBytes(257u)).Concat(BitConverter.GetBytes(4660u))
                .Concat(new byte[] { 0x10, 0xF0, 0x42, 0x00 }).Concat(BitConverter.GetBytes(0x01234567u)).ToArray();
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.LGAirInterface, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.LGAirInterface)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.LGAirInterface);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
            refinement.Compose(new ComposerGroupContainer(message));
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal)) + ";");
        }
    }
}
