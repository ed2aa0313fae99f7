using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace Program.Tests
{
    // Registers a part's decoders by name, the way its service provider module does (103 PerformanceCounter,
    // 211 Pinpoint, 359 Filemark), or, for the parts that no module in the tree registers, the same way.
    // Internal, so that the DomainResolver of DomainTests passes it by.
    internal class SmallDecoderModule : ServiceProviderModule
    {
        private readonly Action<IUnityContainer> identification;
        private readonly Action<IUnityContainer> text;

        public SmallDecoderModule(Action<IUnityContainer> identification, Action<IUnityContainer> text)
        {
            this.identification = identification;
            this.text = text;
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container) { identification(container); }
        protected override void OnRegisterTextFormatting(IUnityContainer container) { text?.Invoke(container); }
        protected override void OnRegisterEquipment(IUnityContainer container) { }
        protected override void OnRegisterDataReduction(IUnityContainer container) { }
        protected override void OnRegisterTransformation(IUnityContainer container) { }
        protected override void OnRegisterRefinement(IUnityContainer container) { }
    }

    public class SmallDecodersTests
    {
        static IUnityContainer Container(Action<IUnityContainer> identification, Action<IUnityContainer> text = null)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(identification, text).InitModule(container);
            return container;
        }

        // As the program's readers do: the identifiers for the frame's producer are asked in turn.
        static Message Identify(IUnityContainer container, ProducerIdentity producer, MessageIdentity identity, FrameType type, byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(producer, identity, 0, UtcTime.Now, type, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(message => message != null);
        }

        static byte[] ObjectFrameBytes(Action<BinaryWriter> body)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(writer, new Version(1, 0));
            body(writer);
            writer.Flush();
            return stream.ToArray();
        }

        static void WriteString(BinaryWriter writer, string text)
        {
            byte[] utf8 = Encoding.UTF8.GetBytes(text);
            writer.Write(utf8.Length);
            writer.Write(utf8);
        }

        [Fact]
        public void DefaultDecoderMakesADefaultMessageOfAFrameOfAnyProducer()
        {
            var container = Container(c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Default.DefaultMessageIdentificationDecoder>("Default"));

            var message = Assert.IsType<NORRIRA.Decoder.Messages.Default.DefaultMessage>(
                Identify(container, ProducerIdentity.Dorleren, MessageIdentity.None, FrameType.DataFrame, new byte[] { 0x12, 0x34 }));

            Assert.Equal(MessageIdentity.Undefined, message.Identity);
            Assert.True(message.TryDecodeMessage());
        }

        [Fact]
        public void PerformanceCounterFrameIsIdentifiedDecodedAndFormattedWithItsSamples()
        {
            // Version 1.0: sample count, then per sample its name, value and idle flag.
            byte[] bytes = ObjectFrameBytes(w =>
            {
                w.Write(2);
                WriteString(w, "Processor Time"); w.Write(37.5); w.Write(false);
                WriteString(w, "Processor(_Total)Processor Time"); w.Write(12.25); w.Write(true);
            });
            var container = Container(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.PerformanceCounter.PerformanceCounterMessageIdentificationDecoder>("PerformanceCounter"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.PerformanceCounter.PerformanceCounterTextDecoder>("PerformanceCounter"));

            var message = Assert.IsType<NORRIRA.Decoder.Messages.PerformanceCounter.PerformanceCounterMessage>(
                Identify(container, ProducerIdentity.PerformanceCounter, MessageIdentity.PerformanceCounterMessage, FrameType.ObjectFrame, bytes));

            Assert.Equal(2, message.SampleCount);
            Assert.Equal(Tuple.Create("Processor(_Total)Processor Time", 12.25, true), message.Samples.Last());
            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(message);
            Assert.Contains("SampleCount : 2", text);
        }

        [Fact]
        public void FilemarkObjectFrameAndOldTextFilemarkAreIdentifiedAndDecoded()
        {
            var container = Container(c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Filemark.MessageIdentificationDecoder>("Filemark"));
            // Version 1.0: the filemark type, then its text.
            byte[] bytes = ObjectFrameBytes(w => { w.Write((int)NORRIRA.Business.FilemarkType.User); WriteString(w, "Bridge"); });

            var filemark = Assert.IsType<NORRIRA.Decoder.Messages.Filemark.FilemarkMessage>(
                Identify(container, ProducerIdentity.Filemark, MessageIdentity.Filemark, FrameType.ObjectFrame, bytes));
            var old = Assert.IsType<NORRIRA.Decoder.Messages.Filemark.OldTIMessage>(
                Identify(container, ProducerIdentity.Filemark, MessageIdentity.None, FrameType.DataFrame,
                    Encoding.ASCII.GetBytes("<FILEMARK ID=\"1\"><DESCRIPTION>End of Log File</DESCRIPTION></FILEMARK>")));

            Assert.Equal(NORRIRA.Business.FilemarkType.User, filemark.FilemarkType);
            Assert.Equal("Bridge", filemark.Text);
            Assert.Equal(NORRIRA.Business.FilemarkType.LogFileEnd, old.FilemarkType);
            Assert.Equal("End of Log File", old.Text);
        }

        [Fact]
        public void PinpointFrameAndOldPinpointDataAreIdentifiedAndDecoded()
        {
            var container = Container(c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Pinpoint.MessageIdentificationDecoder>("Pinpoint"));
            // PinpointFrame version 1.0: latitude, longitude and the altitude in kilometres.
            byte[] bytes = ObjectFrameBytes(w => { w.Write(59.3293); w.Write(18.0686); w.Write(0.025); });
            // The old data frame: two bytes, then the longitude and the latitude as doubles.
            byte[] old = new byte[] { 0, 0 }.Concat(BitConverter.GetBytes(11.97)).Concat(BitConverter.GetBytes(57.7)).ToArray();

            var pinpoint = Assert.IsType<NORRIRA.Decoder.Messages.Pinpoint.PinpointMessage>(
                Identify(container, ProducerIdentity.Pinpoint, MessageIdentity.PinpointCurrent, FrameType.ObjectFrame, bytes));
            var oldPinpoint = Assert.IsType<NORRIRA.Decoder.Messages.Pinpoint.OldMessage>(
                Identify(container, ProducerIdentity.Pinpoint, MessageIdentity.None, FrameType.DataFrame, old));

            Assert.Equal(59.3293, pinpoint.Latitude.ToDouble());
            Assert.Equal(18.0686, pinpoint.Longitude.ToDouble());
            Assert.Equal(57.7, oldPinpoint.Latitude.ToDouble());
            Assert.Equal(11.97, oldPinpoint.Longitude.ToDouble());
        }

        [Fact]
        public void TravelPilotPositionTelegramIsIdentifiedByItsTypeAndDecoded()
        {
            var container = Container(new NORRIRA.ServiceProvider.TravelPilot.Module().InitModule);
            // Length, type 48 (Position) and its complement, 'N' 59 and 329300 millionths, 'W' 18 and 68600, checksum.
            byte[] bytes = new byte[] { 19, 48, 0xCF, (byte)'N' }
                .Concat(BitConverter.GetBytes((ushort)59)).Concat(BitConverter.GetBytes(329300u))
                .Concat(new[] { (byte)'W' }).Concat(BitConverter.GetBytes((ushort)18)).Concat(BitConverter.GetBytes(68600u))
                .Concat(new byte[] { 0, 0 }).ToArray();

            var position = Assert.IsType<NORRIRA.Decoder.Messages.TravelPilot.Position>(
                Identify(container, ProducerIdentity.TravelPilot, MessageIdentity.None, FrameType.DataFrame, bytes));

            Assert.True(position.TryDecodeMessage());
            Assert.Equal(59.3293, position.Latitude.ToDouble().Value, 6);
            Assert.Equal(-18.0686, position.Longitude.ToDouble().Value, 6);
            Assert.Equal(19, position.Length);
        }

        [Fact]
        public void DorlerenPvtPacketIsIdentifiedThroughItsLinkFamilyAndDecoded()
        {
            var container = Container(new NORRIRA.ServiceProvider.Dorleren.Module().InitModule);
            // Packet type, reserved, packet id 51 (PVT data), reserved, size; then the record: altitude, three errors,
            // fix 3D, time of week, latitude and longitude in radians, east/north/up speed, mean sea level height,
            // leap seconds and the days to the start of the week.
            var record = new MemoryStream();
            var writer = new BinaryWriter(record);
            writer.Write(new byte[] { 20, 0, 0, 0, 51, 0, 0, 0, 64, 0, 0, 0 });
            writer.Write(45.5f); writer.Write(6f); writer.Write(4f); writer.Write(5f);
            writer.Write((short)3);
            writer.Write(86418.0);
            writer.Write(Math.PI / 3); writer.Write(-Math.PI / 18);
            writer.Write(3f); writer.Write(4f); writer.Write(0f); writer.Write(20f);
            writer.Write((short)18);
            writer.Write(9835);
            writer.Flush();

            var pvt = Assert.IsType<NORRIRA.Decoder.Messages.Dorleren.PvtData>(
                Identify(container, ProducerIdentity.Dorleren, MessageIdentity.None, FrameType.DataFrame, record.ToArray()));

            Assert.Equal(51u, pvt.Packet);
            Assert.Equal(NORRIRA.Common.Dorleren.Fix.Fix3D, pvt.Fix);
            Assert.Equal(60, pvt.Latitude.ToDouble().Value, 9);
            Assert.Equal(-10, pvt.Longitude.ToDouble().Value, 9);
            Assert.Equal(3f, pvt.LonSpeed);
            Assert.Equal(4f, pvt.LatSpeed);
            Assert.Equal(5, pvt.Velocity.ToDouble(Unit.MetersPerSecond).Value, 6);
            Assert.Equal(new DateTime(2016, 12, 5, 0, 0, 0, DateTimeKind.Utc), pvt.GpsTime.Time);
        }
    }
}
