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
    // The small vendor refinement parts (353 DRT, ...): a vendor message decoded by the vendor's identification decoder is
    // composed into information elements by the vendor's composer resolver through 055's composer group resolver (as
    // VendorModulesATests), both registered by the vendor's service provider module.
    public class VendorRefinement3Tests
    {
        // The composers take their generation from the application's configuration, read once per domain: one domain
        // whose configuration gives every composer of these parts generation 1.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            var names = new[] { typeof(NORRIRA.Refinement.DRT.Resolver).Assembly }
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

        // In the test domain: the vendor's module registers its identification decoder and composer resolver; identifies
        // the frame, composes the message with the composers of the producer, and keeps what they compose as
        // "identity=value" texts.
        private static void Compose(NORRIRA.Domain.ServiceModel.ServiceProviderModule module, ProducerIdentity producer, MessageIdentity identity, FrameType type, byte[] bytes)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            module.InitModule(container);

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

        // 353: a DRT GPS information report on the position channel (header: version, direction, protocol, opcode 0x0101
        // little endian; then latitude, longitude, altitude, satellites, HDOP, status 1 = locked, UTC, speed, heading)
        // gives the position, the heading, the number of satellites and the speed (30 mph = 48.28 km/h).
        [Fact]
        public void DrtResolverComposesThePositionOfAGpsInformationReport()
        {
            Assert.Equal("Altitude=;GeographicalPosition=57.50000000° N 11.25000000° E 40.00;Heading=90.0000°;Latitude=57° 30' 0.00000000\" (N);"
                + "Longitude=11° 15' 0.00000000\" (E);NumberOfSatellites=7;PositionValid=;Speed=48.28", Run(ComposeDrt));
        }

        private static void ComposeDrt()
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write(new byte[] { 0, 0, 0x01, 0x01 });
            writer.Write(57.5); writer.Write(11.25); writer.Write(40.0); writer.Write((ushort)7); writer.Write(1.5);
            writer.Write((byte)1); writer.Write(1000u); writer.Write(30.0); writer.Write(90.0);
            writer.Flush();
            Compose(new NORRIRA.ServiceProvider.DRT.Module(), ProducerIdentity.DrtPosition, MessageIdentity.None, FrameType.DataFrame, stream.ToArray());
        }
    }
}
