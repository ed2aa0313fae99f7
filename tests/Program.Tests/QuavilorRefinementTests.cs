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
    // The Quavilor refinement (104): an EDGE serving cell info report decoded by 123's identification decoder is composed
    // by the resolver that 266's module registers into the serving cell's BSIC, through 055's
    // composer group resolver (as RefinementSharedTests does for 311).
    public class QuavilorRefinementTests
    {
        // The composers take their generation from the application's configuration (see RefinementTests).
        private const string GenerationsConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""composerGenerationConfiguration"" type=""NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement"" />
  </configSections>
  <composerGenerationConfiguration>
    <composers>
      <add name=""NORRIRA.Refinement.Quavilor.GsmServingBsicComposer"" generation=""1"" />
    </composers>
  </composerGenerationConfiguration>
</configuration>";

        [Fact]
        public void QuavilorModuleResolverComposesTheServingBsicOfAnEdgeServingCellReport()
        {
            string config = Path.Combine(Path.GetTempPath(), "QuavilorRefinementTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, GenerationsConfig);
            AppDomain domain = AppDomain.CreateDomain("QuavilorRefinementTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.DoCallBack(ComposeInThisDomain);
                string composed = (string)domain.GetData("Composed");
                Assert.Contains("GsmServingBsic=3-6;", composed);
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
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Quavilor.Module().InitModule(container);

            // The NORRIRA header (no control header), the HDLC and IPC headers of an EDGE serving cell info report (IPC
            // message type 3/5, as in OnDeviceAltairServiceProviderTests), then its fields: timestamp, ARFCN 62, BSIC (2 spare bits, NCC 3,
            // BCC 6), RxLev, NCO, CRH,
            // the LAI (MCC 262, MNC 01, LAC 0x1234), RAC, cell id 0x4321, GPRS supported 1, EGPRS supported 0, and the rest 0.
            byte[] bytes = new byte[] { 0x08, 0x7E, 27, 0, 0, 23, 0, 1, 0, 0, 3, 5 }
                .Concat(BitConverter.GetBytes(1000u)).Concat(BitConverter.GetBytes((ushort)62))
                .Concat(new byte[] { 0x1E, 0xC4, 0, 0, 0, 0x62, 0xF2, 0x10, 0x12, 0x34, 7 })
                .Concat(BitConverter.GetBytes((ushort)0x4321)).Concat(new byte[] { 1, 0 }).Concat(new byte[32]).ToArray();
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.Quavilor, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.Quavilor)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.Quavilor);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
            refinement.Compose(new ComposerGroupContainer(message));
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal)) + ";");
        }
    }
}
