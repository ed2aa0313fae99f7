using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Subscription;
using Xunit;
using RefinementResolver = NORRIRA.Refinement.InformationElement.Resolver;

namespace Program.Tests
{
    // The information element parts (089 base, 230 UE state, ...): their descriptors reach the refinement's information
    // element manager through each part's resolver, and a vendor's composer built on a part's composer publishes the
    // part's element through the refinement (055), as RefinementTests feeds its own composer.
    public class InformationElementTests
    {
        // The composers take their generation from the application's configuration (see RefinementTests).
        private const string GenerationsConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""composerGenerationConfiguration"" type=""NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement"" />
  </configSections>
  <composerGenerationConfiguration>
    <composers>
      <add name=""Program.Tests.InformationElementTestFilemarkTextComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestMmStateComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestEpsServingCellFrequencyBandComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestCallBlockedCountComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestIdleChannelQualityComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestCpuUsageComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestCdmaActiveSetDcchQofMaskIdentityComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestIntersystemTdscdmaNeighborMidambleComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestUePucchTransmitPowerComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestSecondPulseComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestQSearchPowerComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestBandwidthServerComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestPilotSetBandClassComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestRachSignatureComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestFirmwareVersionComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestFixIndicatorComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestGmmCauseComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestImsiComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestHrntiComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestCodingSchemeComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestCdmaNeighborSetCountComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestGsmCarrierToInterferenceOnBcchCarrierComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestMessageToThisMsComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestPilotPnComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestSpeechQualityIndexComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestDrxLongCycleComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestVoipCombinedLostPacketsComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestHspaDschAckCountComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestPuschResourceBlockStartComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestWcdmaScannedUarfcnComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestWcdmaPilotScanComposer"" generation=""1"" />
    </composers>
  </composerGenerationConfiguration>
</configuration>";

        // Both cases run in one domain: Mono does not survive a second domain that loads the refinement again.
        private static readonly Lazy<AppDomain> Results = new Lazy<AppDomain>(RunInConfiguredDomain);

        [Fact]
        public void EachPartsResolverHandsItsDescriptorsToTheInformationElementManager()
        {
            Assert.Equal("DebugInformationDescriptor FilemarkDescriptor", Results.Value.GetData("Descriptors"));
        }

        [Theory]
        [InlineData("FilemarkTextX", "Drive start")]                   // 089
        [InlineData("MmState", "SuccessfulLocationUpdate")]            // 230
        [InlineData("EpsServingCellFrequencyBand", "Band 3")]          // 171
        [InlineData("CallBlockedCount", "4")]                          // 172
        [InlineData("IdleChannelQuality", "1")]                        // 177 (its composer names it by number)
        [InlineData("CpuUsage", "Total:12.5")]                         // 207
        [InlineData("CdmaActiveSetDcchQofMaskIdentity", "1,3")]        // 216
        [InlineData("IntersystemTdscdmaNeighborMidamble", "5,9")]      // 233
        [InlineData("EpsUePucchTransmitPower", "23")]                  // 312
        [InlineData("InternalSecondPulse", "5")]                       // 182 (internal: read from what was composed)
        [InlineData("QSearchPower", "Always")]                         // 120 (Qsearch 7 is "always")
        [InlineData("AvailableBandwidthMeasurementsServer", "1:speedtest")] // 293
        [InlineData("CdmaPilotSetBandClass", "1,5")]                   // 294
        [InlineData("EpsRachSignature", "17")]                         // 300
        [InlineData("FirmwareVersion", "M8994F-2.6.30")]               // 332
        [InlineData("FixIndicator", "ThreeDimensional")]               // 342
        [InlineData("GmmCause", "GprsServicesNotAllowed")]             // 009
        [InlineData("Imsi", "262011234567890")]                        // 011
        [InlineData("Hrnti", "500")]                                   // 011 (erasing a carrier never stored keeps the update)
        [InlineData("CodingSchemeDownlink", "MCS7")]                   // 034
        [InlineData("CdmaNsCountIE", "6")]                             // 068
        [InlineData("GsmCarrierToInterferenceOnBcchCarrier", "12.5")]  // 095
        [InlineData("MessageToThisMs", "True")]                        // 156
        [InlineData("EvdoFingerMobileStationTimeReferencePilotPn", "384")] // 263
        [InlineData("SpeechQualityIndex", "17")]                       // 264
        [InlineData("EpsDrxLongCycle", "320")]                         // 291
        [InlineData("VoipCombinedLostPackets", "3")]                   // 305 (an event)
        [InlineData("HspaDschAckCount", "0:12")]                       // 239
        [InlineData("EpsPuschResourceBlockStart", "12")]               // 270
        [InlineData("WcdmaScannedUarfcn", "10700,10725")]              // 329
        [InlineData("WcdmaPilotScan", "10700,10725,10750")]            // 182 (scan ids 0 and 2: the gap takes no slot)
        public void PartsComposerFedAValuePublishesItsElement(string identity, string value)
        {
            Assert.Contains(identity + "=" + value, ((string)Results.Value.GetData("Published")).Split(';'));
        }

        // 270's PDSCH modulation composer: a second transport block that comes beside an unchanged first one is a change,
        // and is sent (Qpsk 2, Qam16 4).
        [Fact]
        public void PdschModulationComposerSendsASecondTransportBlockThatComes()
        {
            var composer = new InformationElementTestPdschModulationComposer();

            composer.Feed(NORRIRA.Business.EpsModulationValue.Qpsk, NORRIRA.Business.EpsModulationValue.None);
            composer.Feed(NORRIRA.Business.EpsModulationValue.Qpsk, NORRIRA.Business.EpsModulationValue.Qam16);

            Assert.Equal(new[] { "2", "2,4" }, composer.Sent);
        }

        // 329's PSCH Ec/Io composer: a scan's value is gathered in its working dictionary and sent as one element.
        [Fact]
        public void WcdmaScannedPschEcIoComposerSendsTheValuesOfAScan()
        {
            var composer = new InformationElementTestWcdmaScannedPschEcIoComposer();

            composer.Feed(0, 0, new NORRIRA.Business.EcIo(-7));

            Assert.Equal(new[] { "-7" }, composer.Sent);
        }

        // 009's GMM detach type: a downlink detach type 1 (re-attach required) reads as such, not as type 3's IMSI detach.
        [Fact]
        public void GmmDetachTypeDownlinkReattachRequiredReadsAsReattachRequired()
        {
            var composer = new InformationElementTestGmmDetachTypeComposer();

            composer.Feed(1, MessageDirection.Downlink);
            composer.Feed(3, MessageDirection.Downlink);

            Assert.Equal(new[] { "GMM Detach Downlink re-attach required", "GMM Detach Downlink IMSI detach" }, composer.Sent);
        }

        private static AppDomain RunInConfiguredDomain()
        {
            string config = Path.Combine(Path.GetTempPath(), "InformationElementTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, GenerationsConfig);
            AppDomain domain = AppDomain.CreateDomain("InformationElementTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.DoCallBack(RunInThisDomain);
            }
            finally
            {
                File.Delete(config);
            }
            return domain;
        }

        private static void RunInThisDomain()
        {
            var container = new UnityContainer();
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            // As 195's module registers them: each part's resolver under a name of its own. Only 089's here, whose two
            // descriptors the test reads (InformationElementModuleTests makes the manager with all of 195's).
            container.RegisterType<RefinementResolver, NORRIRA.InformationElement.Resolver>("InformationElement");
            new InformationElementTestModule().InitModule(container);

            var manager = container.Resolve<IInformationElementManager>();
            AppDomain.CurrentDomain.SetData("Descriptors", string.Join(" ", new[] { InformationElementIdentity.DebugInformation, InformationElementIdentity.FilemarkX }
                .Select(identity => manager.Descriptor(identity)).Select(descriptor => descriptor == null ? "null" : descriptor.GetType().Name)));

            var published = new List<string>();
            var broker = container.Resolve<ISubscriptionBroker>();
            // The broker holds its subscribers weakly: the subscribers keep their tokens, as the program's do.
            var tokens = new[]
            {
                broker.Subscribe<FilemarkText>(new InformationElementView<FilemarkText>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<MmState>(new InformationElementView<MmState>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<EpsServingCellFrequencyBand>(new InformationElementView<EpsServingCellFrequencyBand>(ie => published.Add(ie.Identity + "=" + string.Join(",", ie.Value)))),
                broker.Subscribe<CallBlockedCount>(new InformationElementView<CallBlockedCount>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<IdleChannelQuality>(new InformationElementView<IdleChannelQuality>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<CpuUsage>(new InformationElementView<CpuUsage>(ie => published.Add(ie.Identity + "=" + string.Join(",", ie.Value.Select(usage => usage.Key + ":" + usage.Value))))),
                broker.Subscribe<CdmaActiveSetDcchQofMaskIdentity>(new InformationElementView<CdmaActiveSetDcchQofMaskIdentity>(ie => published.Add(ie.Identity + "=" + string.Join(",", ie.Value)))),
                broker.Subscribe<IntersystemTdscdmaNeighborMidamble>(new InformationElementView<IntersystemTdscdmaNeighborMidamble>(ie => published.Add(ie.Identity + "=" + string.Join(",", ie.Value)))),
                broker.Subscribe<EpsUePucchTransmitPower>(new InformationElementView<EpsUePucchTransmitPower>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<QSearchPower>(new InformationElementView<QSearchPower>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<AvailableBandwidthMeasurementsServer>(new InformationElementView<AvailableBandwidthMeasurementsServer>(ie => published.Add(ie.Identity + "=" + string.Join(",", ie.Value.Select(server => server.Key + ":" + server.Value))))),
                broker.Subscribe<CdmaPilotSetBandClass>(new InformationElementView<CdmaPilotSetBandClass>(ie => published.Add(ie.Identity + "=" + string.Join(",", ie.Value)))),
                broker.Subscribe<EpsRachSignature>(new InformationElementView<EpsRachSignature>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<FirmwareVersion>(new InformationElementView<FirmwareVersion>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<FixIndicator>(new InformationElementView<FixIndicator>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<GmmCause>(new InformationElementView<GmmCause>(ie => published.Add(ie.Identity + "=" + ie.Cause))),
                broker.Subscribe<Imsi>(new InformationElementView<Imsi>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<Hrnti>(new InformationElementView<Hrnti>(ie => published.Add(ie.Identity + "=" + string.Join(",", ie.Value)))),
                broker.Subscribe<CodingSchemeDownlink>(new InformationElementView<CodingSchemeDownlink>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<CdmaNeighborSetCount>(new InformationElementView<CdmaNeighborSetCount>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<GsmCarrierToInterferenceOnBcchCarrier>(new InformationElementView<GsmCarrierToInterferenceOnBcchCarrier>(
                    ie => published.Add(ie.Identity + "=" + ie.ToString(NORRIRA.Domain.Refinement.InformationElement.DefaultKey, Unit.Ratio)))),
                broker.Subscribe<MessageToThisMs>(new InformationElementView<MessageToThisMs>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<EvdoFingerMobileStationTimeReferencePilotPn>(new InformationElementView<EvdoFingerMobileStationTimeReferencePilotPn>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<SpeechQualityIndex>(new InformationElementView<SpeechQualityIndex>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<EpsDrxLongCycle>(new InformationElementView<EpsDrxLongCycle>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<VoipCombinedLostPackets>(new InformationElementView<VoipCombinedLostPackets>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<HspaDschAckCount>(new InformationElementView<HspaDschAckCount>(ie => published.Add(ie.Identity + "=" + string.Join(",", ie.Value.Select(count => count.Key + ":" + count.Value))))),
                broker.Subscribe<EpsPuschResourceBlockStart>(new InformationElementView<EpsPuschResourceBlockStart>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<WcdmaScannedUarfcn>(new InformationElementView<WcdmaScannedUarfcn>(ie => published.Add(ie.Identity + "=" + string.Join(",", ie.Value)))),
            };
            var publisher = container.Resolve<IInformationElementPublisher>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.NMEA);
            // Internal elements (182's) reach no subscriber (the refinement hands them on to other composers only): they
            // are read from what was composed.
            refinement.Activate(provider, composed => composed.ProducerResult.ToList().ForEach(ie =>
            {
                publisher.Publish(ie);
                var pulse = ie as InternalSecondPulse;
                if (pulse != null)
                {
                    published.Add(pulse.Identity + "=" + pulse.Value);
                }
                var scan = ie as WcdmaPilotScan;
                if (scan != null)
                {
                    published.Add(scan.Identity + "=" + string.Join(",", scan.Value.Select(data => data.ScannedUarfcn)));
                }
            }));

            refinement.Compose(new ComposerGroupContainer(new InformationElementTestMessage(provider, "Drive start", (int)MmStateValue.SuccessfulLocationUpdate)));

            foreach (var token in tokens)
            {
                token.Unsubscribe();
            }
            AppDomain.CurrentDomain.SetData("Published", string.Join(";", published));
        }
    }

    /// <summary>A decoded message that carries a text and a state number.</summary>
    public class InformationElementTestMessage : BaseMessage
    {
        public InformationElementTestMessage(ProviderCompoundIdentity provider, string text, int state)
            : base(MessageIdentity.NMEA_VTG, ProducerIdentity.NMEA, provider, UtcTime.Now, 0, 0)
        {
            Text = text;
            State = state;
        }

        public string Text { get; private set; }

        public int State { get; private set; }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestFilemarkTextComposer : FilemarkTextComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, message.Text));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestFilemarkTextComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestMmStateComposer : MmStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, message.State));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestMmStateComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestGmmCauseComposer : GmmCauseComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, (byte)7)); // GMM cause 7: GPRS services not allowed
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestGmmCauseComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestImsiComposer : ImsiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, "262011234567890"));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestImsiComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestHrntiComposer : HrntiComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Carrier 0 is updated, then carrier 1, which was never stored, is erased before the final compose.
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => { UpdateHrnti(500, 0); EraseHrnti(1); });
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestHrntiComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestCodingSchemeComposer : CodingSchemeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateCodingSchemeDownlinkIfChanged(message.UtcTime, new NORRIRA.Business.CodingScheme(7, true)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestCodingSchemeComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestCdmaNeighborSetCountComposer : CdmaNeighborSetCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, 6));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestCdmaNeighborSetCountComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestGsmCarrierToInterferenceOnBcchCarrierComposer : GsmCarrierToInterferenceOnBcchTordaRioposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, new NORRIRA.Business.GsmCarrierToInterference(12.5, Unit.Decibel)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestGsmCarrierToInterferenceOnBcchCarrierComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestMessageToThisMsComposer : MessageToThisMsAndTfiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateMessageToThisMs(message.UtcTime, true));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestMessageToThisMsComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestBandwidthServerComposer : AvailableBandwidthMeasurementsServerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, new Dictionary<int, string> { { 1, "speedtest" } }));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestBandwidthServerComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestPilotSetBandClassComposer : CdmaPilotSetBandClassComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, new List<byte?> { 1, 5 }));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestPilotSetBandClassComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestRachSignatureComposer : EpsRachSignatureComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, 17));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestRachSignatureComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestFirmwareVersionComposer : FirmwareVersionComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, "M8994F-2.6.30"));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestFirmwareVersionComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestFixIndicatorComposer : FixIndicatorComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, NORRIRA.Business.Positioning.FixIndicator.ThreeDimensional));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestFixIndicatorComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestPilotPnComposer : EvdoFingerMobileStationTimeReferencePilotPnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, (short)384));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestPilotPnComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestSpeechQualityIndexComposer : SpeechQualityIndexComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, 17));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestSpeechQualityIndexComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestDrxLongCycleComposer : EpsDrxLongCycleComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, 320));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestDrxLongCycleComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestVoipCombinedLostPacketsComposer : VoipCombinedLostPacketsComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, 3));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestVoipCombinedLostPacketsComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestHspaDschAckCountComposer : HspaDschAckNackDtxRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateDschAckCount(message.UtcTime, new Dictionary<int, int> { { 0, 12 } }));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestHspaDschAckCountComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestPuschResourceBlockStartComposer : EpsPuschResourceBlockStartComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, (byte)12));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestPuschResourceBlockStartComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestUePucchTransmitPowerComposer : EpsUePucchTransmitPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, 23.0));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestUePucchTransmitPowerComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestSecondPulseComposer : InternalSecondPulseComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, 5));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestSecondPulseComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestQSearchPowerComposer : QSearchPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, (byte)7));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestQSearchPowerComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestEpsServingCellFrequencyBandComposer : EpsServingCellFrequencyBandComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, new[] { new NORRIRA.Business.Earfcn(1300) }));  // EARFCN 1300 lies in LTE band 3
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestEpsServingCellFrequencyBandComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestCallBlockedCountComposer : CallEventStatisticsComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChangedCallBlockedCount(message.UtcTime, 4));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestCallBlockedCountComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestIdleChannelQualityComposer : IdleChannelQualityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, (byte)1));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestIdleChannelQualityComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestCpuUsageComposer : CpuUsageComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateCpuUsage(message.UtcTime, new Dictionary<CpuUsageKey, double> { { CpuUsageKey.Total, 12.5 } }));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestCpuUsageComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestCdmaActiveSetDcchQofMaskIdentityComposer : CdmaActiveSetDcchQofMaskIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, new byte?[] { 1, 3 }));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestCdmaActiveSetDcchQofMaskIdentityComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestIntersystemTdscdmaNeighborMidambleComposer : IntersystemTdscdmaNeighborMidambleComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, new[] { 5, 9 }));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestIntersystemTdscdmaNeighborMidambleComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestWcdmaScannedUarfcnComposer : WcdmaScannedUarfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => CreateIfChanged(message.UtcTime, new[] { new NORRIRA.Business.Uarfcn(10700), new NORRIRA.Business.Uarfcn(10725) }));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestWcdmaScannedUarfcnComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestWcdmaPilotScanComposer : NORRIRA.InformationElement.WcdmaPilotScanComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message =>
                {
                    AddPilotScanWithZeroBasedScanId(0, new NORRIRA.Refinement.Utility.WcdmaScanning.WcdmaPilotScanData(new NORRIRA.Business.Uarfcn(10700)));
                    AddPilotScanWithZeroBasedScanId(2, new NORRIRA.Refinement.Utility.WcdmaScanning.WcdmaPilotScanData(new NORRIRA.Business.Uarfcn(10725)));
                    AddPilotScanWithZeroBasedScanId(2, new NORRIRA.Refinement.Utility.WcdmaScanning.WcdmaPilotScanData(new NORRIRA.Business.Uarfcn(10750)));
                    Create(message.UtcTime);
                });
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestWcdmaPilotScanComposer();
        }
    }

    /// <summary>270's PDSCH modulation composer, fed directly; what it sends is kept as the modulation numbers.</summary>
    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestPdschModulationComposer : EpsPdschModulationComposer
    {
        public readonly List<string> Sent = new List<string>();

        public void Feed(NORRIRA.Business.EpsModulationValue first, NORRIRA.Business.EpsModulationValue second)
        {
            CreateIfChanged(UtcTime.Now, first, second);
        }

        protected override void Send(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            Sent.Add(string.Join(",", ((EpsPdschModulation)informationElement).ModulationValue.Select(value => (int)value)));
        }

        protected override IComposerTask OnActivate()
        {
            return null;
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestPdschModulationComposer();
        }
    }

    /// <summary>329's PSCH Ec/Io composer, fed directly; what it sends is kept as its values in dB.</summary>
    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestWcdmaScannedPschEcIoComposer : WcdmaScannedPschEcIoComposer
    {
        public readonly List<string> Sent = new List<string>();

        public void Feed(int uarfcnIndex, int pilotIndex, NORRIRA.Business.EcIo value)
        {
            Reset();
            AddValue(uarfcnIndex, pilotIndex, value);
            CreateInformationElement(UtcTime.Now);
        }

        protected override void Send(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            Sent.Add(string.Join(",", ((WcdmaScannedPschEcIo)informationElement).Value.Values.Select(value => value.ToDouble(Unit.Db))));
        }

        protected override IComposerTask OnActivate()
        {
            return null;
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestWcdmaScannedPschEcIoComposer();
        }
    }

    /// <summary>009's GMM detach type composer, fed directly; what it sends is kept as its text.</summary>
    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestGmmDetachTypeComposer : GmmDetachTypeComposer
    {
        public readonly List<string> Sent = new List<string>();

        public void Feed(byte value, MessageDirection direction)
        {
            Create(UtcTime.Now, value, direction);
        }

        protected override void Send(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            Sent.Add(informationElement.ToString(NORRIRA.Domain.Refinement.InformationElement.DefaultKey, Unit.Ratio));
        }

        protected override IComposerTask OnActivate()
        {
            return null;
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestGmmDetachTypeComposer();
        }
    }

    /// <summary>A service provider's composer resolver: its composers stand in a container of its own.</summary>
    public class InformationElementTestResolver : ComposerResolver
    {
        public InformationElementTestResolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, InformationElementTestFilemarkTextComposer>("FilemarkText");
            RegisterType<IComposer, InformationElementTestMmStateComposer>("MmState");
            RegisterType<IComposer, InformationElementTestEpsServingCellFrequencyBandComposer>("EpsServingCellFrequencyBand");
            RegisterType<IComposer, InformationElementTestCallBlockedCountComposer>("CallBlockedCount");
            RegisterType<IComposer, InformationElementTestIdleChannelQualityComposer>("IdleChannelQuality");
            RegisterType<IComposer, InformationElementTestCpuUsageComposer>("CpuUsage");
            RegisterType<IComposer, InformationElementTestCdmaActiveSetDcchQofMaskIdentityComposer>("CdmaActiveSetDcchQofMaskIdentity");
            RegisterType<IComposer, InformationElementTestIntersystemTdscdmaNeighborMidambleComposer>("IntersystemTdscdmaNeighborMidamble");
            RegisterType<IComposer, InformationElementTestUePucchTransmitPowerComposer>("UePucchTransmitPower");
            RegisterType<IComposer, InformationElementTestSecondPulseComposer>("SecondPulse");
            RegisterType<IComposer, InformationElementTestQSearchPowerComposer>("QSearchPower");
            RegisterType<IComposer, InformationElementTestBandwidthServerComposer>("BandwidthServer");
            RegisterType<IComposer, InformationElementTestPilotSetBandClassComposer>("PilotSetBandClass");
            RegisterType<IComposer, InformationElementTestRachSignatureComposer>("RachSignature");
            RegisterType<IComposer, InformationElementTestFirmwareVersionComposer>("FirmwareVersion");
            RegisterType<IComposer, InformationElementTestFixIndicatorComposer>("FixIndicator");
            RegisterType<IComposer, InformationElementTestGmmCauseComposer>("GmmCause");
            RegisterType<IComposer, InformationElementTestImsiComposer>("Imsi");
            RegisterType<IComposer, InformationElementTestHrntiComposer>("Hrnti");
            RegisterType<IComposer, InformationElementTestCodingSchemeComposer>("CodingScheme");
            RegisterType<IComposer, InformationElementTestCdmaNeighborSetCountComposer>("CdmaNeighborSetCount");
            RegisterType<IComposer, InformationElementTestGsmCarrierToInterferenceOnBcchCarrierComposer>("GsmCarrierToInterferenceOnBcchCarrier");
            RegisterType<IComposer, InformationElementTestMessageToThisMsComposer>("MessageToThisMs");
            RegisterType<IComposer, InformationElementTestPilotPnComposer>("PilotPn");
            RegisterType<IComposer, InformationElementTestSpeechQualityIndexComposer>("SpeechQualityIndex");
            RegisterType<IComposer, InformationElementTestDrxLongCycleComposer>("DrxLongCycle");
            RegisterType<IComposer, InformationElementTestVoipCombinedLostPacketsComposer>("VoipCombinedLostPackets");
            RegisterType<IComposer, InformationElementTestHspaDschAckCountComposer>("HspaDschAckCount");
            RegisterType<IComposer, InformationElementTestPuschResourceBlockStartComposer>("PuschResourceBlockStart");
            RegisterType<IComposer, InformationElementTestWcdmaScannedUarfcnComposer>("WcdmaScannedUarfcn");
            RegisterType<IComposer, InformationElementTestWcdmaPilotScanComposer>("WcdmaPilotScan");
        }
    }

    public class InformationElementTestModule : ServiceProviderModule
    {
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, InformationElementTestResolver>("InformationElementTest");
        }

        protected override void OnRegisterEquipment(IUnityContainer container) { }

        protected override void OnRegisterMessageIdentification(IUnityContainer container) { }

        protected override void OnRegisterTextFormatting(IUnityContainer container) { }

        protected override void OnRegisterDataReduction(IUnityContainer container) { }

        protected override void OnRegisterTransformation(IUnityContainer container) { }
    }
}
