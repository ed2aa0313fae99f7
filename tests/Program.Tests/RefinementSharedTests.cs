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

namespace Program.Tests
{
    // The shared refinement (311): a run of layer 3 messages decoded by 354 (a call set up and released, then a GSM handover)
    // is composed by 311's call control event, CC cause and handover event composers into their events and elements
    // through 055's composer group resolver; in the program's domain 311's own resolver resolves its composers.
    [Collection("DomainResolver")]
    public class RefinementSharedTests
    {
        // 311's own Resolver resolves all its composers at once, so only in a domain that holds what they take (042's cell
        // file handler, 159's position manager, 349's notification broker; see the last test). Here a few composers are
        // registered the way 311's Resolver registers them, in a resolver of its own.
        private class SharedResolver : ComposerResolver
        {
            public SharedResolver(IUnityContainer container)
                : base(container.CreateChildContainer())
            {
                RegisterType<IComposer, NORRIRA.Refinement.Shared.CcCauseComposer>("CcCause");
                RegisterType<IComposer, NORRIRA.Refinement.Shared.Event.CallControl.CallControlEventComposer>("CallControlEvent");
                RegisterType<IComposer, NORRIRA.Refinement.Shared.Event.Handover.HandoverEventComposer>("HandoverEvent");
                RegisterType<IComposer, GsmArfcnBcchComposer>("GsmArfcnBcch");
                RegisterType<IComposer, NORRIRA.Refinement.Shared.ServingMobileCountryCodeComposer>("ServingMobileCountryCode");
                RegisterType<IComposer, NORRIRA.Refinement.Shared.EpsSmStateAggregatedComposer>("EpsSmStateAggregated");
                RegisterType<IComposer, EvdoSessionRatiComposer>("EvdoSessionRati");
                RegisterType<IComposer, NORRIRA.Refinement.Shared.Event.CellReselection.CellReselectionComposer>("CellReselection");
                RegisterType<IComposer, ServingBandComposer>("ServingBand");
                RegisterType<IComposer, NORRIRA.Refinement.Shared.RadioMeasurement.EpsChannelQualityIndicatorRank2CodeWord0AverageComposer>("EpsCqiRank2CodeWord0Average");
                RegisterType<IComposer, NORRIRA.Refinement.Shared.HttpIPServiceAccessFailureRatioComposer>("HttpIPServiceAccessFailureRatio");
                RegisterType<IComposer, NORRIRA.Refinement.Shared.MmsEndToEndComposer>("MmsEndToEnd");
            }
        }

        // 311 holds the BCCH ARFCN composer (which the handover events read) as a base; a vendor's part makes it concrete so.
        [ComposerProducerIdentity(ProducerIdentity.L3Signaling)]
        public class GsmArfcnBcchComposer : NORRIRA.Refinement.Shared.GsmArfcnBcchComposer
        {
            protected override IComposerTask OnActivate() { return BaseComposerTask; }
            protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() { return new GsmArfcnBcchComposer(); }
        }

        // 311 holds the EV-DO session RATI composer as a base; here a radio technology element stands in for the vendor's
        // message that gives the RATI (5).
        [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
        [ComposerDependency(InformationElementIdentity.RadioTechnology)]
        public class EvdoSessionRatiComposer : NORRIRA.Refinement.Shared.EvdoSessionRatiComposer
        {
            protected override IComposerTask OnActivate()
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), ie => CreateIfChanged(ie.UtcTime, 5)), BaseComposerTask);
            }
            protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() { return new EvdoSessionRatiComposer(); }
        }

        // 311 holds the serving band composer as a base; here a radio technology element stands in for the vendor's message
        // that gives the band (LTE band 3).
        [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
        [ComposerDependency(InformationElementIdentity.RadioTechnology)]
        public class ServingBandComposer : NORRIRA.Refinement.Shared.ServingBandComposer
        {
            protected override IComposerTask OnActivate()
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), ie => CreateIfChanged(ie.UtcTime, NORRIRA.Business.Lte.GetBandFromNumber(3))), SharedComposerTask);
            }
            protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() { return new ServingBandComposer(); }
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
      <add name=""NORRIRA.Refinement.Shared.ServingMobileCountryCodeComposer"" generation=""1"" />
      <add name=""NORRIRA.Refinement.Shared.EpsSmStateAggregatedComposer"" generation=""1"" />
      <add name=""NORRIRA.Refinement.Shared.HttpIPServiceAccessFailureRatioComposer"" generation=""1"" />
      <add name=""NORRIRA.Refinement.Shared.MmsEndToEndComposer"" generation=""1"" />
      <add name=""Program.Tests.RefinementSharedTests+GsmArfcnBcchComposer"" generation=""1"" />
      <add name=""Program.Tests.RefinementSharedTests+EvdoSessionRatiComposer"" generation=""1"" />
      <add name=""NORRIRA.Refinement.Shared.Event.CellReselection.CellReselectionComposer"" generation=""1"" />
      <add name=""Program.Tests.RefinementSharedTests+ServingBandComposer"" generation=""1"" />
      <add name=""NORRIRA.Refinement.Shared.RadioMeasurement.EpsChannelQualityIndicatorRank2CodeWord0AverageComposer"" generation=""1"" />
      <add name=""NORRIRA.Refinement.Shared.Event.CallControl.CallControlEventComposer"" generation=""2"" />
      <add name=""NORRIRA.Refinement.Shared.Event.Handover.HandoverEventComposer"" generation=""2"" />
    </composers>
  </composerGenerationConfiguration>
</configuration>";

        // PcGeneratedLayer3Message: 2 = downlink, 3 = uplink, without header; then the layer 3 message (3GPP TS 24.008, 44.018).
        // CC (protocol discriminator 3, TI 0; the network's messages carry TI flag 1): Setup with the bearer capability IE
        // (speech), Call Proceeding, Alerting, Connect, Connect Acknowledge, Disconnect with the cause IE (coding standard GSM,
        // location user, cause 16 normal call clearing), Release, Release Complete. RR (protocol discriminator 6): Handover
        // Command (cell description NCC 1 BCC 2 BCCH ARFCN 60, channel description 2 TCH/F timeslot 2 ARFCN 70, handover
        // reference 5, power command 0), Handover Complete (RR cause 0).
        private static readonly byte[][] Run =
        {
            new byte[] { 3, 0x03, 0x05, 0x04, 0x01, 0xA0 },
            new byte[] { 2, 0x83, 0x02 },
            new byte[] { 2, 0x83, 0x01 },
            new byte[] { 2, 0x83, 0x07 },
            new byte[] { 3, 0x03, 0x0F },
            new byte[] { 3, 0x03, 0x25, 0x02, 0xE0, 0x90 },
            new byte[] { 2, 0x83, 0x2D },
            new byte[] { 3, 0x03, 0x2A },
            new byte[] { 2, 0x06, 0x2B, 0x0A, 0x3C, 0x0A, 0x40, 0x46, 0x05, 0x00 },
            new byte[] { 3, 0x06, 0x2C, 0x00 },
        };

        // 311's composers, through the refinement domain module's composer group resolver, for the producer.
        private static IComposerGroupAggregator SharedComposers(ProducerIdentity producer)
        {
            var container = new UnityContainer();
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            container.RegisterType<IComposerResolver, SharedResolver>("DefaultResolver");
            return container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, producer);
        }

        // What the callback composed, in an application domain of its own with the generations' configuration.
        private static string[] Composed(CrossAppDomainDelegate compose)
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
                domain.DoCallBack(compose);
                return (string[])domain.GetData("Composed");
            }
            finally
            {
                File.Delete(config);
            }
        }

        [Fact]
        public void SharedComposersTurnADecodedCallAndHandoverIntoTheirEvents()
        {
            // Per message, the events and elements published (the two handover elements are the BCCH ARFCN composer's).
            Assert.Equal(string.Join("; ", new[]
            {
                "Setup: CallAttempt", "CallProceeding:", "Alerting: CallSetup", "Connect: CallEstablished", "ConnectAcknowledge:",
                "Disconnect: CcCause=Normal call clearing", "Release: CallEnd", "ReleaseComplete:",
                "HandoverCommand: GsmArfcnBcch=60", "HandoverComplete: IntersystemHandoverInProgress Handover=60",
            }), string.Join("; ", Composed(ComposeInThisDomain)));
        }

        // A composer that sends only in its final compose (the serving MCC from the serving cell's PLMN): its group runs the
        // final compose after the input it took, and an unchanged PLMN sends nothing.
        [Fact]
        public void FinalComposeSendsWhatTheComposerGatheredFromItsInput()
        {
            Assert.Equal(new[] { "ServingMobileCountryCode=240", "" }, Composed(ComposePlmnInThisDomain));
        }

        // Through the composer group, an equipment disconnect puts the EV-DO session RATI out of context.
        [Fact]
        public void AnEquipmentDisconnectPutsTheEvdoSessionRatiOutOfContext()
        {
            Assert.Equal(new[] { "EvdoSessionRati=5", "EvdoSessionRati=" }, Composed(ComposeRatiInThisDomain));
        }

        private static void ComposeRatiInThisDomain()
        {
            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = SharedComposers(ProducerIdentity.Qualcomm);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.GetType().Name + "=" + ie)));
            UtcTime time = UtcTime.Now;
            refinement.Compose(new ComposerGroupContainer(new NORRIRA.InformationElement.RadioTechnology(time, provider, RadioTechnology.Evdo)));
            refinement.Compose(new ComposerGroupContainer(new NORRIRA.InformationElement.EquipmentDisconnect(time.AddSeconds(1), provider, true)));
            AppDomain.CurrentDomain.SetData("Composed", composed.ToArray());
        }

        // Through the composer group, an equipment disconnect puts the serving band out of context.
        [Fact]
        public void AnEquipmentDisconnectPutsTheServingBandOutOfContext()
        {
            Assert.Equal(new[] { "ServingBand=True", "ServingBand=False" }, Composed(ComposeBandInThisDomain));
        }

        private static void ComposeBandInThisDomain()
        {
            ComposeEachInThisDomain(ProducerIdentity.HiSilicon, published => published.Select(ie => ie.GetType().Name + "=" + ie.InContext),
                (provider, time) => new NORRIRA.Domain.Refinement.InformationElement[]
            {
                new NORRIRA.InformationElement.RadioTechnology(time, provider, RadioTechnology.Lte),
                new NORRIRA.InformationElement.EquipmentDisconnect(time.AddSeconds(1), provider, true),
            });
        }

        // The rank 2 code word 0 CQI is averaged per subband over a second: 7 and then 8 a second later give 7.
        [Fact]
        public void CqiRank2CodeWord0SamplesAreAveragedOverASecond()
        {
            Assert.Equal(new[] { "", "0:7" }, Composed(ComposeCqiInThisDomain));
        }

        private static void ComposeCqiInThisDomain()
        {
            ComposeEachInThisDomain(ProducerIdentity.EtsiQualityMeasurement, published => published.OfType<NORRIRA.InformationElement.EpsChannelQualityIndicatorRank2CodeWord0Average>()
                    .Select(ie => string.Join(" ", ie.Value.Select(subband => subband.Key + ":" + subband.Value))), (provider, time) => new NORRIRA.Domain.Refinement.InformationElement[]
            {
                new NORRIRA.InformationElement.EpsChannelQualityIndicatorRank2CodeWord0(time, provider, new Dictionary<int, byte> { { 0, 7 } }),
                new NORRIRA.InformationElement.EpsChannelQualityIndicatorRank2CodeWord0(time.AddSeconds(1), provider, new Dictionary<int, byte> { { 0, 8 } }),
            });
        }

        private static void ComposePlmnInThisDomain()
        {
            var composed = new List<string>();
            var published = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = SharedComposers(ProducerIdentity.DeviceController);
            refinement.Activate(provider, result => published.AddRange(result.ProducerResult.Select(ie =>
                ie.GetType().Name + "=" + ((NORRIRA.InformationElement.ServingMobileCountryCode)ie).Value)));
            UtcTime time = UtcTime.Now;
            for (int i = 1; i <= 2; i++)
            {
                published.Clear();
                var plmn = new NORRIRA.Refinement.Utility.PlmnIdentity(new NORRIRA.Business.MobileCountryCode(240), new NORRIRA.Business.MobileNetworkCode(1));
                refinement.Compose(new ComposerGroupContainer(new NORRIRA.InformationElement.InternalEpsServingCellPlmn(time.AddSeconds(i), provider, plmn)));
                composed.Add(string.Join(" ", published));
            }
            AppDomain.CurrentDomain.SetData("Composed", composed.ToArray());
        }

        // The aggregated EPS SM state is Active while any session is Active, and Inactive once none is.
        [Fact]
        public void AggregatedSmStateTurnsInactiveWhenNoSessionIsActive()
        {
            Assert.Equal(new[] { "Active", "Inactive" }, Composed(ComposeSmStatesInThisDomain));
        }

        private static void ComposeSmStatesInThisDomain()
        {
            var composed = new List<string>();
            var published = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = SharedComposers(ProducerIdentity.Refinement);
            refinement.Activate(provider, result => published.AddRange(result.ProducerResult.OfType<NORRIRA.InformationElement.EpsSmStateAggregated>()
                .Select(ie => ie.Value.ToString())));
            UtcTime time = UtcTime.Now;
            var runs = new[]
            {
                new NORRIRA.Business.EpsSmStateValue?[] { NORRIRA.Business.EpsSmStateValue.Inactive, NORRIRA.Business.EpsSmStateValue.Active },
                new NORRIRA.Business.EpsSmStateValue?[] { NORRIRA.Business.EpsSmStateValue.Inactive, NORRIRA.Business.EpsSmStateValue.Inactive },
            };
            for (int i = 0; i < runs.Length; i++)
            {
                published.Clear();
                refinement.Compose(new ComposerGroupContainer(new NORRIRA.InformationElement.EpsSmState(time.AddSeconds(i + 1), provider, runs[i])));
                composed.Add(string.Join(" ", published));
            }
            AppDomain.CurrentDomain.SetData("Composed", composed.ToArray());
        }

        // Each input in turn through 311's composers for the producer; per input, what the selector makes of what was published.
        private static void ComposeEachInThisDomain(ProducerIdentity producer,
            Func<IEnumerable<NORRIRA.Domain.Refinement.InformationElement>, IEnumerable<string>> select,
            Func<ProviderCompoundIdentity, UtcTime, NORRIRA.Domain.Refinement.InformationElement[]> inputs)
        {
            var composed = new List<string>();
            var published = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = SharedComposers(producer);
            refinement.Activate(provider, result => published.AddRange(select(result.ProducerResult)));
            foreach (var ie in inputs(provider, UtcTime.Now))
            {
                published.Clear();
                refinement.Compose(new ComposerGroupContainer(ie));
                composed.Add(string.Join(" ", published));
            }
            AppDomain.CurrentDomain.SetData("Composed", composed.ToArray());
        }

        // In idle mode a change of the GSM BCCH ARFCN is a cell reselection; with no serving BSIC seen, its BSIC is invalid.
        [Fact]
        public void AGsmCellReselectionWithoutAServingBsicCarriesAnInvalidBsic()
        {
            Assert.Equal(new[] { "", "", "GSM [ARFCN:60 BSIC:" }, Composed(ComposeGsmReselectionInThisDomain));
        }

        private static void ComposeGsmReselectionInThisDomain()
        {
            ComposeEachInThisDomain(ProducerIdentity.Refinement, published => published.OfType<NORRIRA.InformationElement.CellReselection>()
                    .Select(ie => ie.Value.ToString()), (provider, time) => new NORRIRA.Domain.Refinement.InformationElement[]
            {
                new NORRIRA.InformationElement.Mode(time.AddSeconds(1), provider, NORRIRA.Business.ModeValue.Idle),
                new NORRIRA.InformationElement.GsmArfcnBcch(time.AddSeconds(2), provider, new NORRIRA.Business.GsmArfcn(50)),
                new NORRIRA.InformationElement.GsmArfcnBcch(time.AddSeconds(3), provider, new NORRIRA.Business.GsmArfcn(60)),
            });
        }

        // A successful HTTP access gives a method A and a method B setup time, which are one attempt; a failed access after
        // it makes one failure in two attempts.
        [Fact]
        public void HttpAccessFailureRatioCountsASuccessfulAccessOnce()
        {
            Assert.Equal(new[] { "0", "", "0.5" }, Composed(ComposeHttpAccessInThisDomain));
        }

        private static void ComposeHttpAccessInThisDomain()
        {
            ComposeEachInThisDomain(ProducerIdentity.CommonInformationElement, published => published.OfType<NORRIRA.InformationElement.HttpIPServiceAccessFailureRatio>()
                    .Select(ie => ie.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)), (provider, time) =>
            {
                var setup = new NORRIRA.Business.Duration(TimeSpan.FromSeconds(1));
                return new NORRIRA.Domain.Refinement.InformationElement[]
                {
                    new NORRIRA.InformationElement.HttpIPServiceSetupTime(time.AddSeconds(1), provider,
                        new NORRIRA.InformationElement.IpServiceSetupTimeValue(setup, NORRIRA.Refinement.Utility.KpiMethodValue.MethodA, 1, false)),
                    new NORRIRA.InformationElement.HttpIPServiceSetupTime(time.AddSeconds(2), provider,
                        new NORRIRA.InformationElement.IpServiceSetupTimeValue(setup, NORRIRA.Refinement.Utility.KpiMethodValue.MethodB, 1, false)),
                    new NORRIRA.InformationElement.HttpIPServiceAccessFailure(time.AddSeconds(3), provider,
                        new NORRIRA.InformationElement.NotReceivedTriggerAndSessionIdentity(sessionIdentity: 2)),
                };
            });
        }

        // An MMS sent in 2 s, notified 5 s after the send and retrieved in 3 s is delivered end to end in 10 s; the same MMS
        // retrieved once more gives its times again.
        [Fact]
        public void MmsEndToEndTimeIsComposedForEachRetrievalOfASentMms()
        {
            Assert.Equal(new[] { "", "5 10", "5 10" }, Composed(ComposeMmsInThisDomain));
        }

        private static void ComposeMmsInThisDomain()
        {
            ComposeEachInThisDomain(ProducerIdentity.EventPS, published => published.Select(ie =>
                    ie is NORRIRA.InformationElement.MmsNotificationTime ? ((NORRIRA.InformationElement.MmsNotificationTime)ie).Value.ToDouble(Unit.Seconds).ToString()
                    : ie is NORRIRA.InformationElement.MmsEndToEndDeliveryTime ? ((NORRIRA.InformationElement.MmsEndToEndDeliveryTime)ie).Value.ToDouble(Unit.Seconds).ToString()
                    : ie.GetType().Name), (provider, time) => new NORRIRA.Domain.Refinement.InformationElement[]
            {
                new NORRIRA.InformationElement.MmsSendTime(time, provider, new NORRIRA.Business.Duration(TimeSpan.FromSeconds(2)), "mms"),
                new NORRIRA.InformationElement.MmsRetrievalTime(time.AddSeconds(8), provider, new NORRIRA.Business.Duration(TimeSpan.FromSeconds(3)), time.AddSeconds(5), "mms"),
                new NORRIRA.InformationElement.MmsRetrievalTime(time.AddSeconds(9), provider, new NORRIRA.Business.Duration(TimeSpan.FromSeconds(3)), time.AddSeconds(5), "mms"),
            });
        }

        // A HARQ process whose last block failed long ago (subframe 5000, then a new block at subframe 100 after the
        // numbers wrapped) counts no residual error: the old block is not related to the new one.
        [Fact]
        public void AStaleFailedBlockIsNoResidualError()
        {
            var calculator = new NORRIRA.Refinement.Shared.LowLevelData.TransmissionDistributionCalculator();
            calculator.AddNewTransmission(0, NORRIRA.Business.CrcResult.Fail, 5000);
            calculator.AddNewTransmission(0, NORRIRA.Business.CrcResult.Pass, 100);
            Assert.Equal(0, calculator.PdschResidualFaultsAndCompressedTransmissions.BlockCountResidualErrors);
        }

        // In the program's domain over the test's folder, 311's resolver is among the composer resolvers and resolves its
        // composers (the cell name composers take 042's cell file handler); a layer 3 Disconnect (cause 16, normal call
        // clearing), identified through the domain's managers, is composed by 311's CC cause composer through the
        // domain's composer group resolver.
        [Fact]
        public void InTheProgramsDomainTheSharedResolverResolvesItsComposersAndOneComposesAnIdentifiedMessage()
        {
            string[] result = Composed(ComposeInTheProgramsDomain);
            Assert.Contains("NORRIRA.Refinement.Shared.ActiveSet.WcdmaActiveSetCellNameAndDistanceComposer", result[0]);
            Assert.Equal("CcCause=Normal call clearing", result[1]);
        }

        private static void ComposeInTheProgramsDomain()
        {
            using (var resolver = new NORRIRA.Domain.DomainResolver())
            {
                IComposerResolver shared = resolver.ResolveAll<IComposerResolver>().OfType<NORRIRA.Refinement.Shared.Resolver>().Single();
                string composers = string.Join(",", shared.Composers.Select(composer => composer.GetType().FullName));

                Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Umts, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, Run[5]);
                Message message = resolver.MessageIdentificationManager.GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Umts)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                var composed = new List<string>();
                IComposerGroupAggregator refinement = resolver.ComposerGroupResolver.GetComposers(Identity.Empty, ProducerIdentity.CcCauseComposer);
                refinement.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()),
                    r => composed.AddRange(r.ProducerResult.OfType<NORRIRA.InformationElement.CcCause>().Select(ie => ie.GetType().Name + "=" + ie)));
                refinement.Compose(new ComposerGroupContainer(message));
                AppDomain.CurrentDomain.SetData("Composed", new[] { composers, string.Join(";", composed) });
            }
        }

        private static void ComposeInThisDomain()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            container.RegisterType<IComposerResolver, SharedResolver>("DefaultResolver");

            var composed = new List<string>();
            var published = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty,
                ProducerIdentity.CcCauseComposer, ProducerIdentity.CallControl, ProducerIdentity.LteDecoder, ProducerIdentity.L3Signaling);
            refinement.Activate(provider, result => published.AddRange(result.ProducerResult.Select(ie =>
                ie is NORRIRA.InformationElement.Handover ? "Handover=" + ((NORRIRA.InformationElement.Handover)ie).Value.TargetArfcnBcch
                : ie is NORRIRA.InformationElement.CcCause || ie is NORRIRA.InformationElement.GsmArfcnBcch ? ie.GetType().Name + "=" + ie
                : ie.GetType().Name)));
            UtcTime time = UtcTime.Now;
            foreach (byte[] bytes in Run)
            {
                time = time.AddSeconds(1);
                Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Umts, MessageIdentity.None, 0, time, FrameType.DataFrame, bytes);
                Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Umts)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                published.Clear();
                refinement.Compose(new ComposerGroupContainer(message));
                composed.Add((message.GetType().Name + ": " + string.Join(" ", published)).Trim());
            }
            AppDomain.CurrentDomain.SetData("Composed", composed.ToArray());
        }
    }
}
