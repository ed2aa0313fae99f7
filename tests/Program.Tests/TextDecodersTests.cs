using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.Common.Dorleren;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace Program.Tests
{
    // The text decoders 219 NMEA, 224 TravelPilot, 232 Pinpoint, 273 Filemark and 356 Dorleren, each registered by name
    // beside its message decoder the way SmallDecodersTests registers 205 (145, 211 and 359 register the first ones so;
    // TravelPilot and Dorleren by their modules); and 323's formatters of the shared IEs.
    public class TextDecodersTests
    {
        static IUnityContainer Container(Action<IUnityContainer> identification, Action<IUnityContainer> text)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(identification, text).InitModule(container);
            return container;
        }

        // Identifies the frame as the program's readers do, then formats the message to text.
        static string Format<T>(IUnityContainer container, ProducerIdentity producer, MessageIdentity identity, FrameType type, byte[] bytes, out T message)
            where T : Message
        {
            Frame frame = Frame.CreateFromBytes(producer, identity, 0, UtcTime.Now, type, bytes);
            message = Assert.IsType<T>(container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null));
            return container.Resolve<IMessageFormatter<string>>().FormatMessage(message);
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

        [Fact]
        public void SharedUtilityFormatsANasMessageContentWithItsProtocolAndMessageTypeNames()
        {
            // GMM (protocol 8): Routing area update request.
            var ie = new NORRIRA.Decoder.Messages.SharedUtility.IeNAS_MessageContent();
            ie.Decode(new DataFrame(new Data(new byte[] { 0x08, 0x08 })), new Cursor<byte>(2, false), new DecoderContext(), 2);
            var formatData = new PlainFormatData();

            ie.FormatIE(formatData, new TextDecoderContext(new DecoderContext()));

            Assert.Contains("Protocol Discriminator : (0x08) GPRS Mobility Management", formatData.FormattedMessage);
            Assert.Contains("Message Type : Rtng_Upd_atmpt", formatData.FormattedMessage);
        }

        [Fact]
        public void NmeaGgaSentenceIsFormattedWithItsFixData()
        {
            string body = "GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,";
            byte checksum = Encoding.ASCII.GetBytes(body).Aggregate((byte)0, (x, b) => (byte)(x ^ b));
            var container = Container(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.NMEA.NMEAMessageIdentificationDecoder>("NMEA"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.NMEA.NMEATextDecoder>("NMEA"));

            NORRIRA.Decoder.Messages.NMEA.GlobalPositioningSystemFixData gga;
            string text = Format(container, ProducerIdentity.NMEA, MessageIdentity.None, FrameType.DataFrame,
                Encoding.ASCII.GetBytes("$" + body + "*" + checksum.ToString("X2")), out gga);

            Assert.Equal(NORRIRA.Decoder.Messages.NMEA.GpsQualityIndicator.GpsFix, gga.GpsQualityIndicator);
            Assert.Equal(48.1173, gga.Latitude.ToDouble().Value, 4);
            Assert.Contains("Utc time : 123519.00", text);
            Assert.Contains("Number of satellites in view : 8", text);
            Assert.Contains("Antenna altitude : 545.4", text);
            Assert.DoesNotContain("Age of differential gps data", text);
        }

        [Fact]
        public void TravelPilotPositionIsFormattedWithItsCoordinates()
        {
            var container = Container(new NORRIRA.ServiceProvider.TravelPilot.Module().InitModule, null);
            // Length, type 48 (Position) and its complement, 'N' 59 and 329300 millionths, 'W' 18 and 68600, checksum.
            byte[] bytes = new byte[] { 19, 48, 0xCF, (byte)'N' }
                .Concat(BitConverter.GetBytes((ushort)59)).Concat(BitConverter.GetBytes(329300u))
                .Concat(new[] { (byte)'W' }).Concat(BitConverter.GetBytes((ushort)18)).Concat(BitConverter.GetBytes(68600u))
                .Concat(new byte[] { 0, 0 }).ToArray();

            NORRIRA.Decoder.Messages.TravelPilot.Position position;
            string text = Format(container, ProducerIdentity.TravelPilot, MessageIdentity.None, FrameType.DataFrame, bytes, out position);

            Assert.Contains("Latitude : " + position.Latitude, text);
            Assert.Contains("Longitude : " + position.Longitude, text);
        }

        [Fact]
        public void PinpointMessageIsFormattedWithItsPosition()
        {
            var container = Container(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Pinpoint.MessageIdentificationDecoder>("Pinpoint"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.Pinpoint.TextDecoder>("Pinpoint"));
            // PinpointFrame version 1.0: latitude, longitude and the altitude in kilometres.
            byte[] bytes = ObjectFrameBytes(w => { w.Write(59.3293); w.Write(18.0686); w.Write(0.025); });

            NORRIRA.Decoder.Messages.Pinpoint.PinpointMessage pinpoint;
            string text = Format(container, ProducerIdentity.Pinpoint, MessageIdentity.PinpointCurrent, FrameType.ObjectFrame, bytes, out pinpoint);

            Assert.Contains("Lat : " + pinpoint.Latitude, text);
            Assert.Contains("Lon : " + pinpoint.Longitude, text);
            Assert.Contains("Alt : " + pinpoint.Altitude, text);
        }

        [Fact]
        public void FilemarkIsFormattedWithItsTypeAndText()
        {
            var container = Container(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Filemark.MessageIdentificationDecoder>("Filemark"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.Filemark.TextDecoder>("Filemark"));
            // Version 1.0: the filemark type, then its text.
            byte[] bytes = ObjectFrameBytes(w =>
            {
                w.Write((int)NORRIRA.Business.FilemarkType.User);
                byte[] utf8 = Encoding.UTF8.GetBytes("Bridge");
                w.Write(utf8.Length);
                w.Write(utf8);
            });

            NORRIRA.Decoder.Messages.Filemark.FilemarkMessage filemark;
            string text = Format(container, ProducerIdentity.Filemark, MessageIdentity.Filemark, FrameType.ObjectFrame, bytes, out filemark);

            Assert.Contains("Filemark type : User", text);
            Assert.Contains("Text : Bridge", text);
        }

        [Fact]
        public void DorlerenPvtPacketIsFormattedWithItsFixAndPosition()
        {
            var container = Container(new NORRIRA.ServiceProvider.Dorleren.Module().InitModule, null);
            // Packet type 20, packet id 51 (PVT data), size 64; altitude, three errors, fix 3D, time of week,
            // latitude and longitude in radians, east/north/up speed, mean sea level height, leap seconds, week days.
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

            NORRIRA.Decoder.Messages.Dorleren.PvtData pvt;
            string text = Format(container, ProducerIdentity.Dorleren, MessageIdentity.None, FrameType.DataFrame, record.ToArray(), out pvt);

            Assert.Contains("Fix : " + pvt.Fix.GetShortDescription(), text);
            Assert.Contains("Latitude : " + pvt.Latitude, text);
            Assert.Contains("Estimated position error : 6", text);
        }
    }
}
