using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // The data refinement (243): data object reports decoded by 038 are composed by 243's composers, through the composer
    // resolver that the data module (248) registers ("Data"), into the network connect events and the local IP address;
    // and a call's setup is timed from its first to its last signalling message (the call composers' written base).
    public class RefinementDataTests
    {
        [Fact]
        public void DataModuleResolverComposesDecodedNetworkConnectReports()
        {
            string composed = InDomain("Connect");
            // A connect is reported once: the AlreadyConnected report after Connected gives no second event; of two
            // disconnects in a row only the first is reported.
            Assert.Equal(1, Count(composed, "NetworkConnect=Mode: Ndis, IP Address: 10.0.0.7"));
            Assert.Contains("LocalIPAddress=10.0.0.7", composed);
            Assert.Equal(1, Count(composed, "NetworkDisconnect="));
        }

        [Fact]
        public void CallSetupIsTimedFromItsFirstToItsLastMessageDuringTheDialService()
        {
            // A connection request before any paging, and one outside a dial service, give no packets; during the dial
            // service the paging gives the first packet and the connection request the last.
            Assert.Equal("FirstPacket@2;LastPacket@3", InDomain("Call"));
        }

        [Fact]
        public void FirstSynKpiMarkerGivesTheFirstSynOfItsSessionOnce()
        {
            // The data services' first-SYN marker of session 5 (the IP sniffer's composers) gives that session's first SYN;
            // a second marker of the session gives none.
            Assert.Equal("FirstSyn@1", InDomain("FirstSyn"));
        }

        static int Count(string text, string part)
        {
            return text.Split(';').Count(s => s.StartsWith(part, StringComparison.Ordinal));
        }

        // The composers take their generation from the application's configuration (see RefinementDataLegacyTests).
        static string InDomain(string job)
        {
            IEnumerable<string> composers = typeof(NORRIRA.Refinement.Data.Resolver).Assembly.GetTypes()
                .Where(t => typeof(IComposer).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => "      <add name=\"" + t.FullName + "\" generation=\"1\" />");
            string config = Path.Combine(Path.GetTempPath(), "RefinementDataTests-" + Guid.NewGuid().ToString("N") + ".config");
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
            AppDomain domain = AppDomain.CreateDomain("RefinementDataTests" + job, null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.SetData("Job", job);
                domain.DoCallBack(ComposeInThisDomain);
                return (string)domain.GetData("Composed");
            }
            finally
            {
                File.Delete(config);
            }
        }

        static void ComposeInThisDomain()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            // The data module registers the data decoders and both data composer resolvers ("Data" and "Legacy").
            new NORRIRA.ServiceProvider.Data.Module().InitModule(container);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            // 243's composers are those of the refinement data producer; its call composers name the unknown producer.
            bool connect = (string)AppDomain.CurrentDomain.GetData("Job") == "Connect";
            if ((string)AppDomain.CurrentDomain.GetData("Job") == "FirstSyn")
            {
                IComposerGroupAggregator sniffer = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.IPSniffer);
                sniffer.Activate(provider, result => composed.AddRange(result.ProducerResult
                    .Select(ie => ie.GetType().Name + "@" + ie.UtcTime.Time.Second)));
                IEnumerable<IMessageIdentifier> dataObject = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.DataObject);
                foreach (int second in new[] { 1, 2 })
                {
                    Frame marker = new DataServicesKpiMarkerFrame(ProducerIdentity.DataObject, At(second), DataServicesKpiMarker.FirstSyn,
                        (int)NORRIRA.Decoder.Messages.Data.ServiceType.HttpGet, 5, IPAddress.Parse("10.0.0.7"));
                    sniffer.Compose(new ComposerGroupContainer(dataObject.Select(identifier => identifier.IdentifyMessage(marker)).First(m => m != null)));
                }
                AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed));
                return;
            }
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>()
                .GetComposers(Identity.Empty, connect ? ProducerIdentity.RefinementData : ProducerIdentity.Unknown);
            if (connect)
            {
                // The elements by their class (the names of some identities differ under Mono).
                refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.GetType().Name + "=" + ie)));
                // Data object reports (the frames the data services hand on), identified by 038's data object decoder.
                IEnumerable<IMessageIdentifier> identifiers = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.DataObject);
                var address = new[] { IPAddress.Parse("10.0.0.7") };
                foreach (Frame frame in new Frame[]
                {
                    new NetworkConnectFrame(ProducerIdentity.DataObject, NetworkConnectMode.Ndis, address, NetworkConnectStatus.Connected),
                    new NetworkConnectFrame(ProducerIdentity.DataObject, NetworkConnectMode.Ndis, address, NetworkConnectStatus.AlreadyConnected),
                    new NetworkDisconnectFrame(),
                    new NetworkDisconnectFrame(),
                })
                {
                    refinement.Compose(new ComposerGroupContainer(identifiers.Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null)));
                }
            }
            else
            {
                refinement.Activate(provider, result => composed.AddRange(result.ProducerResult
                    .Select(ie => ie.GetType().Name + "@" + ie.UtcTime.Time.Second)));
                refinement.Compose(new ComposerGroupContainer(CallMessage(typeof(NORRIRA.Decoder.Messages.L3.ConnectionRequest), MessageIdentity.ConnectionRequest, 0)));
                refinement.Compose(new ComposerGroupContainer(new Service(ServiceAction.Start, ServiceIdentity.Dial, 1)));
                refinement.Compose(new ComposerGroupContainer(CallMessage(typeof(NORRIRA.Decoder.Messages.L3.ConnectionRequest), MessageIdentity.ConnectionRequest, 1)));
                refinement.Compose(new ComposerGroupContainer(CallMessage(typeof(NORRIRA.Decoder.Messages.L3.Paging), MessageIdentity.Paging, 2)));
                refinement.Compose(new ComposerGroupContainer(CallMessage(typeof(NORRIRA.Decoder.Messages.L3.ConnectionRequest), MessageIdentity.ConnectionRequest, 3)));
                refinement.Compose(new ComposerGroupContainer(new Service(ServiceAction.Stop, ServiceIdentity.Dial, 4)));
            }
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed));
        }

        static UtcTime At(int second)
        {
            return new UtcTime(new DateTime(2026, 1, 1, 12, 0, second, DateTimeKind.Utc));
        }

        // A layer 3 call message as its decoder creates it (CreateMessage), over a frame of its identity.
        static Message CallMessage(Type type, MessageIdentity identity, int second)
        {
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.RefinementData, identity, 0, At(second), FrameType.DataFrame, new byte[] { 0 });
            return (Message)type.GetMethod("CreateMessage", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { identity, frame });
        }

        class Service : ServiceInformation
        {
            public Service(ServiceAction action, ServiceIdentity identity, int second)
            {
                Action = action;
                Identity = identity;
                SessionIdentity = 5;
                UtcTime = At(second);
            }
            public override ProviderCompoundIdentity ProviderInstanceIdentity { get; protected internal set; }
            public override int SessionIdentity { get; protected set; }
            public override UtcTime UtcTime { get; protected set; }
            public override ServiceIdentity Identity { get; protected set; }
            public override Name Name { get; protected set; }
            public override ServiceIdentity CompositeIdentity { get; protected set; }
            public override ServiceAction Action { get; protected set; }
            public override Label ProviderLabel { get { return null; } }
            public override ServiceExecutionSummary ServiceExecutionSummary { get; protected set; }
            public override object GetSetting(string propertyName) { return null; }
            public override IEnumerable<Property> ServiceSettings { get { return new Property[0]; } }
        }
    }
}
