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
    // The legacy data refinement (028): a data application report decoded by 038 is composed by 028's composers, through
    // the composer resolver that the data module (248) registers, into the network connect event, the local IP address
    // and the application layer bytes received.
    public class RefinementDataLegacyTests
    {
        [Fact]
        public void DataModuleLegacyResolverComposesADecodedApplicationReport()
        {
            // A data report (038's DataMessage): message type 0xA2 (Application Report), then its element 16 (the IPv4
            // address 10.0.0.7) and element 50 (4096 bytes received, shown in kilobytes). With no RAS or NDIS start
            // before it, the connection is taken as NDIS.
            string composed = ComposeInDomain(new byte[] { 0xA2, 16, 10, 0, 0, 7, 50, 0, 0, 0x10, 0 });
            Assert.Contains("EventNetworkConnect=Mode: Ndis, IP Address: 10.0.0.7", composed);
            Assert.Contains("LocalIPAddress=10.0.0.7", composed);
            Assert.Contains("ApplicationLayerReceived=4.10", composed);
        }

        [Fact]
        public void FtpDownloadThroughputFromTransferredBitsIsInKilobitsPerSecond()
        {
            // A session start (163) of type 0 (FTP download), then a session report (164) with 8000 bits transferred
            // (element 81) in 500 ms (element 79): 16 kbit/s, shown in Mbit/s (16 without the mend).
            Assert.Contains("FtpDownloadThroughput=0.016",
                ComposeInDomain(new byte[] { 0xA3, 124, 0 }, new byte[] { 0xA4, 81, 0, 0, 0x1F, 0x40, 79, 0, 0, 0x01, 0xF4 }));
        }

        // The composers take their generation from the application's configuration (see RefinementSharedTests): every
        // composer the resolver registers is named there.
        private static string ComposeInDomain(params byte[][] frames)
        {
            IEnumerable<string> composers = typeof(NORRIRA.Refinement.Data.Legacy.Resolver).Assembly.GetTypes()
                .Where(t => typeof(IComposer).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => "      <add name=\"" + t.FullName + "\" generation=\"1\" />");
            string config = Path.Combine(Path.GetTempPath(), "RefinementDataLegacyTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""composerGenerationConfiguration"" type=""NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement"" />
  </configSections>
  <composerGenerationConfiguration>
    <composers>
" + string.Join(Environment.NewLine, composers) + @"
    </composers>
  </composerGenerationConfiguration>
</configuration>");
            AppDomain domain = AppDomain.CreateDomain("RefinementDataLegacyTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.SetData("Frames", frames);
                domain.DoCallBack(ComposeFramesInThisDomain);
                return (string)domain.GetData("Composed");
            }
            finally
            {
                File.Delete(config);
            }
        }

        private static void ComposeFramesInThisDomain()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            // The data module registers the data decoders and both data composer resolvers ("Data" and "Legacy").
            new NORRIRA.ServiceProvider.Data.Module().InitModule(container);

            var composed = new List<string>();
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.DataReport);
            refinement.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()), result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
            foreach (byte[] bytes in (byte[][])AppDomain.CurrentDomain.GetData("Frames"))
            {
                Frame frame = Frame.CreateFromBytes(ProducerIdentity.DataReport, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
                refinement.Compose(new ComposerGroupContainer(container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.DataReport)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null)));
            }
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed));
        }
    }
}
