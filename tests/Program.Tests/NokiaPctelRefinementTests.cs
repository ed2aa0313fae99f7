using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // The vendor refinement parts 249 (Nokia) and 088 (PCTEL): a vendor message decoded by the vendor's identification
    // decoder is composed into information elements by the vendor's composer resolver, registered by the vendor's
    // service provider module, through 055's composer group resolver (as AltairRefinementTests).
    public class NokiaPctelRefinementTests
    {
        // The composers take their generation from the application's configuration, read once per domain: one domain
        // whose configuration gives every composer of the vendor parts generation 1.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            var names = new[] { typeof(NORRIRA.Refinement.Nokia.Resolver).Assembly, typeof(NORRIRA.Refinement.PCTEL.Resolver).Assembly }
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
            Compose(module, producer, ie => ie.Identity + "=" + ie, Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes));
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", ((string)AppDomain.CurrentDomain.GetData("Composed")).Split(';').OrderBy(text => text, StringComparer.Ordinal)));
        }

        // As above, for frames in turn, keeping in the order composed the texts that format gives (none where null).
        private static void Compose(NORRIRA.Domain.ServiceModel.ServiceProviderModule module, ProducerIdentity producer,
            Func<InformationElement, string> format, params Frame[] frames)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            module.InitModule(container);

            var identifiers = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer).ToList();

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, producer);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(format).Where(text => text != null)));
            foreach (Frame frame in frames)
            {
                Message message = identifiers.Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                refinement.Compose(new ComposerGroupContainer(message));
            }
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed));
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

        // 088 through 073's module: the RSSI answer of the PCTEL API scanner to an LTE RSSI scan (device 4, scan 7, band
        // code 0x1D03: E-UTRA band 40; EARFCN 39150 at -70.5 dBm, as 257's scan channel hands it on), identified by the
        // PCTEL API identification decoder, is the LTE RSSI scan of that channel and band, and tells that the scanner scans.
        [Fact]
        public void PctelModuleResolverComposesTheLteRssiScanAndScanIndicationOfAnApiRssiResponse()
        {
            Assert.Equal("39150 " + (int)NORRIRA.Refinement.Utility.EpsScanning.ScannedBand.EutraBand40 + " -70.5;Scanning True",
                Run(ComposePctelRssiResponse));
        }

        // The scanner's stop of the only scan running ends the scan indication; the scan's RSSI goes out of context.
        [Fact]
        public void PctelApiStopOfTheOnlyRunningScanEndsTheScanIndication()
        {
            Assert.Equal("39150 " + (int)NORRIRA.Refinement.Utility.EpsScanning.ScannedBand.EutraBand40 + " -70.5;Scanning True;Scanning False",
                Run(ComposePctelRssiResponseAndStop));
        }

        // The written rule by which the PCTEL API equipment health composer marks the scanner unhealthy: the statuses
        // that name the device, the device initialization errors among them, but no other error.
        [Fact]
        public void PctelApiStatusesThatNameTheDeviceAreDeviceErrors()
        {
            Assert.True(ExtendsApiStatus.IsDeviceError(ApiStatus.DeviceError));
            Assert.True(ExtendsApiStatus.IsDeviceError(ApiStatus.DeviceInitializationErrorType05));
            Assert.False(ExtendsApiStatus.IsDeviceError(ApiStatus.BadBand));
            Assert.False(ExtendsApiStatus.IsDeviceError(ApiStatus.Success));
        }

        // The rule by which the PCTEL CDMA and WCDMA pilot scan composers keep a pilot: the Io in dBm plus the Ec/Io in
        // dB must not be above zero (-60 dBm and -5 dB give -65, kept; 3 dBm and -2 dB give 1, dropped).
        [Fact]
        public void PctelPilotsAreCheckedWithTheIoPlusTheEcIoInDb()
        {
            var cdma = new NORRIRA.Refinement.Utility.CdmaScanning.PilotData { EcIo = new NORRIRA.Business.EcIo(-5, Unit.Db) };
            Assert.True(NORRIRA.Refinement.PCTEL.Utility.PctelCdmaCommon.IsValidityOfScanDataOk(cdma, 10, new NORRIRA.Business.ReceivedSignalStrength(-60, Unit.Dbm)));
            var wcdma = new NORRIRA.Refinement.Utility.WcdmaScanning.WcdmaPilotScanDataItem { PeakEcIo = new NORRIRA.Business.EcIo(-2, Unit.Db) };
            Assert.False(NORRIRA.Refinement.PCTEL.Utility.PctelWcdmaCommon.IsValidityOfScanDataOk(wcdma, 10, new NORRIRA.Business.ReceivedSignalStrength(3, Unit.Dbm)));
        }

        private static Frame PctelRssiResponse()
        {
            var response = new NORRIRA.Equipment.Frames.PCTEL.Response.RssiChannelResponseFrame
            {
                NumberOfUniqueChannels = 1,
                DataBlocks = new List<RssiChannelDataBlock>
                {
                    new RssiChannelDataBlock(new ChannelInfo(0, 39150), 0, new FloatSampledValue(1, -70.5f, null, null, null)),
                }.AsReadOnly(),
                CommonProperties = new CommonResponseProperties(4, 7, ScanType.RssiChannel, 10, 0x1D03, 3, 0, 1000, 0),
            };
            return ObjectFrame(response);
        }

        private static Frame ObjectFrame(Frame frame)
        {
            var bytes = new MemoryStream();
            frame.WriteFrameData(bytes);
            return Frame.CreateFromBytes(ProducerIdentity.PctelApiScan, frame.Identity, 0, UtcTime.Now, FrameType.ObjectFrame, bytes.ToArray());
        }

        // The LTE RSSI scan as "EARFCN band RSSI" of each channel, the scan indication as "Scanning" and whether in context.
        private static string PctelText(InformationElement ie)
        {
            var rssiScan = ie as NORRIRA.InformationElement.EpsRssiScan;
            if (rssiScan != null)
            {
                return rssiScan.InContext
                    ? string.Join(",", rssiScan.Value.SelectMany(scan => scan.DataBlocks)
                        .Select(item => item.Channel.ToInt32() + " " + (int)item.Band + " " + item.Rssi.ToDouble(Unit.Dbm)))
                    : null;
            }

            return ie is NORRIRA.InformationElement.ScanIndication ? "Scanning " + ie.InContext : null;
        }

        private static void ComposePctelRssiResponse()
        {
            Compose(new NORRIRA.ServiceProvider.PCTEL.Module(), ProducerIdentity.PctelApiScan, PctelText, PctelRssiResponse());
        }

        private static void ComposePctelRssiResponseAndStop()
        {
            Compose(new NORRIRA.ServiceProvider.PCTEL.Module(), ProducerIdentity.PctelApiScan, PctelText, PctelRssiResponse(),
                ObjectFrame(new NORRIRA.Equipment.Frames.PCTEL.StopScanFrame(4, 7, ApiStatus.Success)));
        }
    }
}
