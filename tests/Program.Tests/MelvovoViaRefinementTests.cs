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
    // The vendor refinement parts 324 (Melvovo) and 337 (VIA): a vendor message decoded by the vendor's identification
    // decoder is composed into information elements by the vendor's composer resolver through 055's composer group
    // resolver (as VendorRefinement2Tests). No module in the tree registers these resolvers (the Melvovo and VIA service
    // provider modules stand nowhere), so the test registers each as a module registers one, beside the vendor's decoder.
    public class MelvovoViaRefinementTests
    {
        // The composers take their generation from the application's configuration, read once per domain: one domain
        // whose configuration gives every composer of the two parts generation 1.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            var names = new[] { typeof(NORRIRA.Refinement.Melvovo.Resolver).Assembly, typeof(NORRIRA.Refinement.VIA.Resolver).Assembly }
                .SelectMany(assembly => assembly.GetTypes())
                .Where(type => typeof(IComposer).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => "      <add name=\"" + type.FullName + "\" generation=\"1\" />");
            string config = Path.Combine(Path.GetTempPath(), "VendorRefinement3Tests-" + Guid.NewGuid().ToString("N") + ".config");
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
            return AppDomain.CreateDomain("VendorRefinement3Tests", null, new AppDomainSetup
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

        // In the test domain: registers the vendor's identification decoder and composer resolver, identifies the frame,
        // composes the message with the composers of the producer, and keeps what they compose as "identity=value" texts.
        private static void Compose<TDecoder, TResolver>(string vendor, ProducerIdentity producer, MessageIdentity identity, FrameType type, byte[] bytes)
            where TDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
            where TResolver : IComposerResolver
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, TDecoder>(vendor), null).InitModule(container);
            container.RegisterType<IComposerResolver, TResolver>(vendor);

            Frame frame = Frame.CreateFromBytes(producer, identity, 0, UtcTime.Now, type, bytes);
            Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, producer);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
            refinement.Compose(new ComposerGroupContainer(message));
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal)));
        }

        // 324: a Melvovo PHY PUSCH control event (object frame 1.0): date, TX power 21.5 dBm, timing advance, pathloss,
        // alpha, power control and maximum TX power gives the PUSCH and the average transmit power 21.5 dBm.
        [Fact]
        public void MelvovoResolverComposesThePuschTransmitPowerOfAPuschControlEvent()
        {
            Assert.Equal("EpsUeAverageTransmitPower=21.5;EpsUePuschTransmitPower=21.5", Run(ComposeMelvovo));
        }

        private static void ComposeMelvovo()
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(writer, new Version(1, 0));
            writer.Write((byte)1); writer.Write((byte)0);
            writer.Write(1000u); writer.Write(21.5); writer.Write(3u); writer.Write(110); writer.Write(8u); writer.Write(1u); writer.Write(23u);
            writer.Flush();
            Compose<NORRIRA.Decoder.Messages.Melvovo.MelvovoMessageIdentificationDecoder, NORRIRA.Refinement.Melvovo.Resolver>(
                "Melvovo", ProducerIdentity.Melvovo, MessageIdentity.MelvovoPhyPuschCtrl, FrameType.ObjectFrame, stream.ToArray());
        }

        // 337: a VIA protocol revision in use response (ETS response, version 1, message id 1010 little endian) of revision 6
        // gives the CDMA protocol revision in use 6.
        [Fact]
        public void ViaResolverComposesTheProtocolRevisionOfAProtocolRevisionResponse()
        {
            Assert.Equal("CdmaProtocolRevisionInUse=6", Run(ComposeVia));
        }

        private static void ComposeVia()
        {
            Compose<NORRIRA.Decoder.Messages.VIA.VIAMessageIdentificationDecoder, NORRIRA.Refinement.VIA.Resolver>(
                "VIA", ProducerIdentity.Via, MessageIdentity.None, FrameType.DataFrame, new byte[] { 0, 1, 0xF2, 0x03, 6 });
        }
    }
}
