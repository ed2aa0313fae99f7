using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The HiSilicon refinement (183): a GPRS TTF status report decoded by 162 is composed by 183's composers through
    // 055's composer group resolver into the TLLI element.
    public class HiSiliconRefinementTests
    {
        // A reported-data frame (version 1, magic 3) of the GPRS status TTF indication, command id 22340939: frame
        // number 7, hardware timestamp 0, report type 0, cat mode 0, message index 1; then the used timeslots UL/DL 1/2,
        // the TBF identifiers UL/DL 3/4, the TLLI 0xC0001234 and the coding schemes UL/DL 2/3.
        private static byte[] GprsStatusTtf()
        {
            var bytes = new List<byte> { 1, 3 };
            bytes.AddRange(BitConverter.GetBytes(22340939u));
            bytes.AddRange(BitConverter.GetBytes(7u));
            bytes.AddRange(BitConverter.GetBytes(0UL));
            bytes.AddRange(new byte[] { 0, 0, 1, 0, 1, 2, 3, 4 });
            bytes.AddRange(BitConverter.GetBytes(0xC0001234u));
            bytes.AddRange(BitConverter.GetBytes((ushort)2));
            bytes.AddRange(BitConverter.GetBytes((ushort)3));
            return bytes.ToArray();
        }

        [Fact]
        public void HiSiliconComposersTurnADecodedTtfStatusIntoTheTlli()
        {
            // The composers take their generation from the program's configuration (examples/Host/App.config).
            AppDomain domain = HostTests.ProgramDomain("HiSiliconRefinementTests");
            domain.DoCallBack(ComposeInThisDomain);
            Assert.Equal("TLLI=3221230132", domain.GetData("Composed"));
        }

        // A reported-data frame of the TD-SCDMA HSDPA DL HARQ information, command id 1880096769: the header as above, then
        // thirteen counts (QPSK and 16QAM 0, no transmissions, 20 decodes, 15 right, 5 wrong) and three reserved bytes.
        private static byte[] TdsHsdpaDlHarq()
        {
            var bytes = new List<byte> { 1, 3 };
            bytes.AddRange(BitConverter.GetBytes(1880096769u));
            bytes.AddRange(BitConverter.GetBytes(7u));
            bytes.AddRange(BitConverter.GetBytes(0UL));
            bytes.AddRange(new byte[] { 0, 0, 1, 0 });
            foreach (ushort count in new ushort[] { 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 20, 15, 5 })
            {
                bytes.AddRange(BitConverter.GetBytes(count));
            }
            bytes.AddRange(new byte[3]);
            return bytes.ToArray();
        }

        [Fact]
        public void HiSiliconComposersGiveTheHsPdschNackRateInPercent()
        {
            AppDomain domain = HostTests.ProgramDomain("HiSiliconRefinementTestsHarq");
            domain.SetData("Frame", TdsHsdpaDlHarq());
            domain.DoCallBack(ComposeInThisDomain);
            Assert.Contains("TdscdmaHsPdschNackRate=25", ((string)domain.GetData("Composed")).Split(';'));
        }

        // A TD-SCDMA radio technology report after the HARQ information leaves its HS MAC PDU counts in context.
        [Fact]
        public void HiSiliconHsMacPduCountsStayInContextUnderTdscdma()
        {
            AppDomain domain = HostTests.ProgramDomain("HiSiliconRefinementTestsHarqTdscdma");
            domain.SetData("Frame", TdsHsdpaDlHarq());
            domain.SetData("RadioTechnology", RadioTechnology.TDSCDMA);
            domain.DoCallBack(ComposeInThisDomain);
            string[] composed = ((string)domain.GetData("Composed")).Split(';');
            Assert.Contains("TdscdmaHsMacPduTotalReceivedCount=20", composed);
            Assert.DoesNotContain(composed, text => text.StartsWith("TdscdmaHsMacPdu", StringComparison.Ordinal) && text.EndsWith("=", StringComparison.Ordinal));
        }

        private static void ComposeInThisDomain()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, HiSiliconMessageIdentificationDecoder>("HiSilicon"), null).InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            // 183's own resolver, as the HiSilicon module registers it.
            container.RegisterType<IComposerResolver, NORRIRA.Refinement.HiSilicon.Resolver>("HiSilicon");

            Frame frame = Frame.CreateFromBytes(ProducerIdentity.HiSiliconGenericFrame, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame,
                (byte[])AppDomain.CurrentDomain.GetData("Frame") ?? GprsStatusTtf());
            Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.HiSiliconGenericFrame)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.HiSilicon);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie is NORRIRA.InformationElement.TdscdmaHsPdschNackRate
                ? ie.Identity + "=" + ((NORRIRA.InformationElement.TdscdmaHsPdschNackRate)ie).Value.ToDouble(Unit.Percent)
                : ie.Identity + "=" + ie)));
            refinement.Compose(new ComposerGroupContainer(message));
            object technology = AppDomain.CurrentDomain.GetData("RadioTechnology");
            if (technology != null)
            {
                refinement.Compose(new ComposerGroupContainer(new NORRIRA.InformationElement.RadioTechnology(UtcTime.Now, provider, (RadioTechnology)technology)));
            }
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal)));
        }
    }
}
