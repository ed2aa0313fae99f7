using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Subscription;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.CallControl;
using Xunit;

namespace Program.Tests
{
    // The refinement utilities (107): the information that call control events carry, made from decoded layer 3
    // messages by a composer and published by the refinement (055), as RefinementTests feeds its composer.
    public class RefinementUtilityTests
    {
        private static readonly UtcTime SetupTime = new UtcTime(new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc));

        // The composers take their generation from the application's configuration (see RefinementTests): the case runs
        // in a domain whose configuration file names the test composer's generation.
        private const string GenerationsConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""composerGenerationConfiguration"" type=""NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement"" />
  </configSections>
  <composerGenerationConfiguration>
    <composers>
      <add name=""Program.Tests.RefinementUtilityTestCallSetupComposer"" generation=""1"" />
    </composers>
  </composerGenerationConfiguration>
</configuration>";

        [Fact]
        public void CcSetupThenConnectPublishesACallSetupEventWhoseContractReadsBackTheSetupTime()
        {
            string config = Path.Combine(Path.GetTempPath(), "RefinementUtilityTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, GenerationsConfig);
            AppDomain domain = AppDomain.CreateDomain("RefinementUtilityTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.DoCallBack(ComposeCallSetupInThisDomain);
            }
            finally
            {
                File.Delete(config);
            }

            // The one event published, read back from its contract: setup time, direction, domain, equal to the
            // information published, and its text.
            var read = ((string)domain.GetData("CallSetup")).Split('|');
            Assert.Equal(new[] { "1", "2500", "True", "True", "0" }, read.Take(5));
            Assert.StartsWith("(", read[5]);
            Assert.Contains("RF Duration: 2500 mSec", read[5]);
            Assert.DoesNotContain("UE Duration", read[5]);
            Assert.Contains("Call Index: 1", read[5]);
        }

        private static void ComposeCallSetupInThisDomain()
        {
            var decoders = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(decoders);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(decoders);
            // PcGeneratedLayer3Message 3 (uplink) and 2 (downlink) without header, then the CC message (3GPP TS 24.008):
            // TI 0 and PD 3; SETUP (0x05) with the bearer capability IE (0x04, length 1: speech, GSM full rate);
            // CONNECT (0x07) from the network side of the transaction (TI flag set), 2.5 s later.
            var setup = (Setup)Decode(decoders, new byte[] { 3, 0x03, 0x05, 0x04, 0x01, 0xA0 }, SetupTime);
            var connect = (Connect)Decode(decoders, new byte[] { 2, 0x83, 0x07 }, SetupTime.AddMilliseconds(2500));

            // As the program joins them: the refinement's domain module and a service provider's module register into
            // one container; the provider's composers, fed the decoded messages, publish to the subscribers.
            var refinement = new UnityContainer();
            new NORRIRA.Refinement.DomainModule().InitModule(refinement);
            new RefinementUtilityTestModule().InitModule(refinement);
            var published = new List<RefinementUtilityTestCallSetup>();
            NORRIRA.Domain.Refinement.SubscriptionToken token = refinement.Resolve<ISubscriptionBroker>().Subscribe<RefinementUtilityTestCallSetup>(
                new InformationElementView<RefinementUtilityTestCallSetup>(published.Add));
            var publisher = refinement.Resolve<IInformationElementPublisher>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator group = refinement.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.PcGeneratedMessageLayer3Umts);
            group.Activate(provider, composed => composed.ProducerResult.ToList().ForEach(publisher.Publish));
            group.Compose(new ComposerGroupContainer(setup));
            group.Compose(new ComposerGroupContainer(connect));
            token.Unsubscribe();

            var callSetup = published.Last();
            var read = new CallSetupInformation((ComplexEventContract)callSetup.Value.Data.ToContract(callSetup));
            AppDomain.CurrentDomain.SetData("CallSetup", string.Join("|", published.Count, read.CallSetupTime.ToDouble(Unit.Milliseconds),
                read.CallDirection == CallDirection.MobileOriginated, read.CallDomain == CallDomainValue.CircuitSwitched, read.CompareTo(callSetup.Value), read.ToString()));
        }

        [Fact]
        public void DecodedCauseBytesNameTheCausesAsTheStandardNumbersThem()
        {
            // The causes are cast from the decoded cause octets: CC cause 17 (user busy), RR cause 5 (preemptive release),
            // MM cause 17 (network failure), EMM cause 22 (congestion) and the EMM service type 1 (mobile terminating).
            var dropped = new CallDroppedInformation(CallDomainValue.CircuitSwitched, CallDirection.MobileOriginated, null,
                (GsmRrCauseValue)5, (CcCauseValue)17, (MmCauseValue)17, null, 1);
            string text = dropped.ToString();
            Assert.Contains("User busy", text);
            Assert.Contains("Preemptive Release", text);
            Assert.Contains("Network failure", text);
            Assert.Equal("Congestion", ((EmmCauseValue)22).StringValue());
            Assert.Equal(EmmServiceTypeValue.MobileTerminatingCsFallbackOr1xCsFallback,
                NORRIRA.Decoder.Messages.L3Eps.L3EpsMmServiceTypeValue.MobileTerminatingCsFallbackOr1xCsFallback.ConvertFromL3Type());
            Assert.Equal(EmmServiceTypeValue.Invalid, ((NORRIRA.Decoder.Messages.L3Eps.L3EpsMmServiceTypeValue)8).ConvertFromL3Type());
        }

        // A dual-block MIMO category 15 UE reporting CQI 15: the 15-entry dual-block table has no entry for it, so the
        // block size is 0, as for any CQI beyond the tables, rather than an exception.
        [Fact]
        public void DualBlockCqiBeyondItsTableGivesNoTransportBlockSize()
        {
            Assert.Equal(0, HspaHelperFunctions.CqiToTransportBlockSize(15, 15, HspaMimoConfiguration.MimoDualBlock, false));
        }

        // A checkpoint of a BA list of two cells, then Clear and Rollback: the two cells are back by ARFCN too.
        [Fact]
        public void RollbackToACheckpointRestoresTheCellsByArfcn()
        {
            var list = new GsmNeighborCellList();
            var ba = new System.Collections.ObjectModel.Collection<GsmNeighborCell>
            {
                new GsmNeighborCell { Arfcn = new GsmArfcn(10) },
                new GsmNeighborCell { Arfcn = new GsmArfcn(20) },
            };
            list.UpdateFromNewBaList(ba);
            list.Checkpoint();
            list.Clear();
            list.Rollback();
            Assert.Equal(2, list.Count);
        }

        private static Message Decode(IUnityContainer decoders, byte[] bytes, UtcTime time)
        {
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Umts, MessageIdentity.None, 0, time, FrameType.DataFrame, bytes);
            var message = decoders.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Umts)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
            Assert.True(((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)message).TryDecodeMessage());
            return message;
        }
    }

    /// <summary>The call setup event, as the information elements part (305) makes it of the call setup information.</summary>
    public sealed class RefinementUtilityTestCallSetup : Event<RefinementUtilityTestCallSetup, CallSetupInformation>
    {
        public RefinementUtilityTestCallSetup(UtcTime utcTime, ProviderCompoundIdentity provider, CallSetupInformation value)
            : base(value, RefinementUtilityTestCallSetupDescriptor.Instance, utcTime, provider)
        {
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }

    [Description(InformationElementIdentity.CallSetup)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed class RefinementUtilityTestCallSetupDescriptor : EventDescriptor<NotApplicable>
    {
        public static readonly RefinementUtilityTestCallSetupDescriptor Instance = new RefinementUtilityTestCallSetupDescriptor();
    }

    /// <summary>
    /// Stands in for the call control event composer of the shared refinement (311), which is not built: the call setup
    /// time runs from the CC SETUP to the CC CONNECT of the call.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.PcGeneratedMessageLayer3Umts)]
    [ComposerDependency(MessageIdentity.CcSetup)]
    [ComposerDependency(MessageIdentity.csCCConnect)]
    [ComposesInformationElement(InformationElementIdentity.CallSetup)]
    public class RefinementUtilityTestCallSetupComposer : Composer
    {
        private UtcTime setupTime;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Setup>(m => m.IsMessage(MessageIdentity.CcSetup), setup => setupTime = setup.UtcTime),
                ComposerTaskBuilder.Receive<Connect>(m => m.IsMessage(MessageIdentity.csCCConnect), connect =>
                {
                    if (setupTime != null)
                    {
                        var information = new CallSetupInformation(CallDirection.MobileOriginated, new Duration(connect.UtcTime - setupTime),
                            null, null, 1, CallDomainValue.CircuitSwitched);
                        Send(new RefinementUtilityTestCallSetup(connect.UtcTime, ProviderInstanceIdentity, information));
                        setupTime = null;
                    }
                }));
        }

        protected override IComposer OnCreateDefault()
        {
            return new RefinementUtilityTestCallSetupComposer();
        }
    }

    public class RefinementUtilityTestResolver : ComposerResolver
    {
        public RefinementUtilityTestResolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, RefinementUtilityTestCallSetupComposer>("CallSetup");
        }
    }

    public class RefinementUtilityTestModule : ServiceProviderModule
    {
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, RefinementUtilityTestResolver>("RefinementUtilityTest");
        }

        protected override void OnRegisterEquipment(IUnityContainer container) { }

        protected override void OnRegisterMessageIdentification(IUnityContainer container) { }

        protected override void OnRegisterTextFormatting(IUnityContainer container) { }

        protected override void OnRegisterDataReduction(IUnityContainer container) { }

        protected override void OnRegisterTransformation(IUnityContainer container) { }
    }
}
