using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // The Qualcomm refinement (352): a Qualcomm GSM RR radio link timeout log record decoded by 210 is composed by 352's
    // RadioLinkTimeoutComposer into the GSM radio link timeout element, through 055's composer group resolver.
    public class QualcommRefinementTests
    {
        // The composers take their generation from the application's configuration (see RefinementTests).
        private const string GenerationsConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""composerGenerationConfiguration"" type=""NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement"" />
  </configSections>
  <composerGenerationConfiguration>
    <composers>
      <add name=""NORRIRA.Refinement.Qualcomm.RadioMeasurement.RadioLinkTimeoutComposer"" generation=""1"" />
    </composers>
  </composerGenerationConfiguration>
</configuration>";

        [Fact]
        public void QualcommResolverComposesADecodedRadioLinkTimeoutRecord()
        {
            string config = Path.Combine(Path.GetTempPath(), "QualcommRefinementTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, GenerationsConfig);
            AppDomain domain = AppDomain.CreateDomain("QualcommRefinementTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.DoCallBack(ComposeInThisDomain);
                Assert.Equal("GsmRadioLinkTimeoutCurrent=17", domain.GetData("Composed"));
            }
            finally
            {
                File.Delete(config);
            }
        }

        [Fact]
        public void QualcommResolverRegistersTheComposerUnderItsName()
        {
            // The resolver 071's QualcommModuleBase registers (as IComposerResolver "Qualcomm").
            var resolver = new NORRIRA.Refinement.Qualcomm.Resolver(QualcommDecoderTests.Container());

            Assert.IsType<NORRIRA.Refinement.Qualcomm.RadioMeasurement.RadioLinkTimeoutComposer>(resolver.Resolve<IComposer>("RadioLinkTimeout"));
        }

        // A TD-SCDMA L1 DPCH DL configuration record (log code 0xD013) with one timeslot gives that timeslot's code
        // channel bitmap as the code number list (352's TdscdmaPhysicalChannelCodeNumberComposer).
        [Fact]
        public void TdscdmaCodeNumbersAreTheDownlinkTimeslotCodes()
        {
            // Version 1; CCTrCH, UARFCN, CPI, activation time, interleaving and repetition all 0; then the byte with
            // the number of timeslots (1) in bits 2..4; the timeslot: 4 bytes of settings, code channel bitmap 5, 2 spare.
            Message message = QualcommDecoderTests.Identify(QualcommDecoderTests.Container(),
                QualcommDecoderTests.LogRecord(0xD013, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0x04, 0, 0, 0, 0, 5, 0, 0, 0));
            var composer = new NORRIRA.Refinement.Qualcomm.LowLevelData.TdscdmaPhysicalChannelCodeNumberComposer();
            composer.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()));

            var sent = new List<string>();
            composer.Compose(message, ie => sent.Add(string.Join(",", ((NORRIRA.InformationElement.TdscdmaPhysicalChannelCodeNumber)ie).Value)));

            Assert.Equal(new[] { "5" }, sent);
        }

        // 352's TD-SCDMA RLC bearer throughput: two TD-SCDMA DL RLC AM statistics records (log code 0xD08F) 500 ms apart,
        // bearer 1's received PDU bytes going from 1000 to 3500, give 2500 bytes * 8 / 500 ms = 40 kbit/s.
        [Fact]
        public void TdscdmaRlcBearerThroughputIsTheByteIncreaseInKilobitsPerSecond()
        {
            IUnityContainer container = QualcommDecoderTests.Container();
            var composer = new NORRIRA.Refinement.Qualcomm.LowLevelData.TdscdmaRlcRadioBearerThroughputDownlinkComposer();
            composer.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()));
            var sent = new List<NORRIRA.Domain.Refinement.InformationElement>();
            composer.Compose(QualcommDecoderTests.Identify(container, TdscdmaDlRlcAmStatistics(800, 1000)), sent.Add);
            composer.Compose(QualcommDecoderTests.Identify(container, TdscdmaDlRlcAmStatistics(1200, 3500)), sent.Add);

            var throughput = Assert.IsType<NORRIRA.InformationElement.TdscdmaRlcRadioBearerThroughputDownlink>(sent.Last());
            Assert.Equal(40.0, throughput.Value.Single().ToDouble(NORRIRA.DataModel.Unit.KilobitsPerSecond).Value, 6);
        }

        // Version 1, one AM entity: data and control RLC id 1, channel type 0, the received PDU bytes, then the received
        // SDU bytes and six 16-bit counters, all 0.
        private static byte[] TdscdmaDlRlcAmStatistics(ushort count1p25, uint pduBytes)
        {
            var entity = new byte[] { 1, 1, 0 }.Concat(BitConverter.GetBytes(pduBytes)).Concat(new byte[16]);
            return QualcommDecoderTests.LogRecordAt(count1p25, 0xD08F, new byte[] { 1, 1 }.Concat(entity).ToArray());
        }

        // 352's WCDMA SIR: after the RRC state Connected, a SIR log report (log code 0x0BAE) of 1234 hundredths gives
        // 12.34.
        [Fact]
        public void WcdmaSirIsComposedWhileTheRrcStateIsConnected()
        {
            IUnityContainer container = QualcommDecoderTests.Container();
            var composer = new NORRIRA.Refinement.Qualcomm.WcdmaSirComposer();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            composer.Activate(provider);
            var sent = new List<NORRIRA.Domain.Refinement.InformationElement>();
            composer.Compose(new NORRIRA.InformationElement.RrcState(UtcTime.Now, provider, NORRIRA.Business.RrcStateValue.Connected), sent.Add);
            composer.Compose(QualcommDecoderTests.Identify(container, QualcommDecoderTests.LogRecord(0x0BAE, 0xD2, 0x04, 0, 0)), sent.Add);

            var sir = Assert.IsType<NORRIRA.InformationElement.WcdmaSir>(Assert.Single(sent));
            Assert.Equal(12.34, sir.Value, 6);
        }

        // 352's CDMA MCC: a status snapshot (diagnostics command 0x63) whose over-the-air MCC field is 990 gives MCC 001
        // (990 + 111 = 1101, which borrows to 0001).
        [Fact]
        public void CdmaMobileCountryCodeKeepsTheLastThreeDigitsWhenTheSumCarries()
        {
            var composer = new NORRIRA.Refinement.Qualcomm.CdmaMobileCountryIdentityNumberComposer();
            composer.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()));
            var sent = new List<NORRIRA.Domain.Refinement.InformationElement>();
            // ESN, IMSI_S1, IMSI_S2, IMSI_S and IMSI_11_12 (19 bytes), the MCC field (little-endian), then 14 bytes to the end.
            byte[] snapshot = new byte[] { 0, 0, 0x63 }.Concat(new byte[19]).Concat(BitConverter.GetBytes((ushort)990)).Concat(new byte[14]).ToArray();
            composer.Compose(QualcommDecoderTests.Identify(QualcommDecoderTests.Container(), snapshot), sent.Add);

            var mcc = Assert.IsType<NORRIRA.InformationElement.CdmaMobileCountryIdentityNumber>(Assert.Single(sent));
            Assert.Equal("1", mcc.Value.ToString());
        }

        private static void ComposeInThisDomain()
        {
            IUnityContainer container = QualcommDecoderTests.Container();
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            // 352's own resolver, as 071's QualcommModuleBase registers it.
            container.RegisterType<IComposerResolver, NORRIRA.Refinement.Qualcomm.Resolver>("Qualcomm");

            // Log code 0x5139 (GSM RR radio link timeout counter), payload: the counter 17.
            Message message = QualcommDecoderTests.Identify(container, QualcommDecoderTests.LogRecord(0x5139, 17));

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.Qualcomm);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
            refinement.Compose(new ComposerGroupContainer(message));
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal)));
        }
    }
}
