using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Qualcomm;
using NORRIRA.Domain.DataReduction;
using NORRIRA.IdentityRepository;
using Xunit;
using static Program.Tests.QualcommDecoderTests;

namespace Program.Tests
{
    // The Qualcomm data reduction 003 and transformation 151 on 210's messages, their providers registered by name as the
    // Qualcomm service provider module (071) registers them, and created by 202's data reduction manager for the Qualcomm
    // producers.
    public class QualcommReductionTransformationTests
    {
        static List<Message> Reduce(params byte[][] records)
        {
            var container = QualcommDecoderTests.Container();
            new NORRIRA.DataReduction.DomainModule().InitModule(container);
            container.RegisterType<IReductionProvider, DefaultReductionProvider>(typeof(DefaultReductionProvider).Name);
            var messages = records.Select(bytes => Identify(container, bytes)).ToList();

            IReductionProvider provider = container.Resolve<IDataReductionManager>().CreateReductionFilters(ProducerIdentity.Qualcomm);
            var passed = new List<Message>();
            provider.Activate(passed.Add);
            messages.ForEach(provider.Transform);
            return passed;
        }

        [Fact]
        public void DefaultReductionLetsOneSmallWcdmaAgcRecordPerWindowAndTheLargeOnesThrough()
        {
            // WCDMA AGC (0x4015): one below 100 bytes passes per 300 ms, a larger one always; an RRC state record is no
            // reduced message.
            var passed = Reduce(LogRecord(0x4015, 1), LogRecord(0x4015, 2), LogRecord(0x4125, 1), LogRecord(0x4015, new byte[90]));

            Assert.Equal(new[] { (int)MessageIdentities.Qualcomm.WcdmaAgc, 0x4125, (int)MessageIdentities.Qualcomm.WcdmaAgc }, passed.Select(m => (int)m.Identity));
            Assert.Equal(new[] { 19, 19, 108 }, passed.Select(m => m.Frame.Size));
        }

        [Fact]
        public void PdschDemapperConfigurationsAreCollectedAndSentAsOneMessageAfter100Ms()
        {
            // LTE PDSCH demapper configuration (0xB126), report version 1: a 52-byte block after the 18-byte header. The
            // second comes 150 ms (120 ticks of 1.25 ms) after the first.
            byte[] first = LogRecordAt(800, 0xB126, Enumerable.Range(0, 52).Select(i => (byte)(i == 0 ? 1 : i)).ToArray());
            byte[] second = LogRecordAt(920, 0xB126, Enumerable.Range(0, 52).Select(i => (byte)(i == 0 ? 1 : 100 + i)).ToArray());

            var aggregated = Assert.Single(Reduce(first, second));

            byte[] data = ((DataFrame)aggregated.Frame).Data.ToArray();
            Assert.Equal(second.Take(18).Concat(new byte[] { 255, 2 }).Concat(first.Skip(18)).Concat(second.Skip(18)), data);
        }

        [Fact]
        public void TransformationSplitsAnEventReportIntoItsEvents()
        {
            var container = QualcommDecoderTests.Container();
            new NORRIRA.DataReduction.DomainModule().InitModule(container);
            container.RegisterType<ITransformationProvider, NORRIRA.Transformation.Qualcomm.TransformationProvider>(typeof(NORRIRA.Transformation.Qualcomm.TransformationProvider).Name);
            // An event report (command code 0x60, payload length 16) of two LTE RRC state change events (event 1606, one
            // byte of payload): the first with a full timestamp (state 3), the second with a partial one (state 2).
            var report = Identify(container, new byte[]
            {
                0, 0, 0x60, 16, 0,
                0x46, 0x26, 0, 0, 0x20, 0x03, 0, 0, 0, 0, 3,
                0x46, 0xA6, 0x10, 0, 2
            });
            Assert.IsType<NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent>(report);

            ITransformationProvider provider = container.Resolve<IDataReductionManager>().CreateTransformationFilters(default(Identity), ProducerIdentity.qc_Diag);
            var passed = new List<IIdentifiable>();
            provider.Activate(passed.Add);
            provider.Transform(report);

            Assert.Same(report, passed[0]);
            var states = passed.Skip(1).Cast<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcStateChangeEvent>().ToList();
            Assert.All(states, e => Assert.True(e.TryDecodeMessage() && e.Context.IsGenerated));
            Assert.Equal(new[] { 3, 2 }, states.Select(e => (int)e.LteRrcState));
        }
    }
}
