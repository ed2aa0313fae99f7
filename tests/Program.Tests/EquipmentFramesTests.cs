using System;
using System.IO;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Garterio.Response;
using NORRIRA.Equipment.Frames.Pesq;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    public class EquipmentFramesTests
    {
        private static byte[] ObjectFrameBytes(Version version, Action<BinaryWriter> body)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(writer, version);
            body(writer);
            writer.Flush();
            return stream.ToArray();
        }

        private static void WriteString(BinaryWriter writer, string text)
        {
            byte[] utf8 = Encoding.UTF8.GetBytes(text);
            writer.Write(utf8.Length);
            writer.Write(utf8);
        }

        private static T Parse<T>(byte[] bytes) where T : ObjectFrame, new()
        {
            var frame = Frame.CreateFromBytes(ProducerIdentity.None, MessageIdentity.None, 0, new UtcTime(), FrameType.ObjectFrame, bytes);
            return ObjectFrame.CreateFrame<T>((ObjectFrame)frame);
        }

        [Fact]
        public void PesqLogIndexFrameIsReadFromItsLayout()
        {
            // Version 1.0: service instance byte, phone number, log index, module serial number.
            byte[] bytes = ObjectFrameBytes(new Version(1, 0), w =>
            {
                w.Write((byte)3);
                WriteString(w, "+46701234567");
                w.Write(42);
                WriteString(w, "PQ-7");
            });

            PesqLogIndexFrame frame = Parse<PesqLogIndexFrame>(bytes);

            Assert.Equal(3, frame.ServiceInstanceIdentity);
            Assert.Equal("+46701234567", frame.PhoneNumber);
            Assert.Equal(42, frame.LogIndex);
            Assert.Equal("PQ-7", frame.PesqModuleSerialNumber);
        }

        [Fact]
        public void PesqErrorFrameSizeIsTheBytesItWritesAndOtherVersionsAreRefused()
        {
            var frame = new PesqErrorFrame(ProducerIdentity.None, "no reference file");
            var output = new MemoryStream();
            frame.WriteFrameData(output);
            Assert.Equal(output.Length, frame.Size);

            byte[] version2 = ObjectFrameBytes(new Version(2, 0), w => { w.Write((byte)0); WriteString(w, "x"); });
            Assert.Throws<ArgumentOutOfRangeException>(() => Parse<PesqErrorFrame>(version2));
        }

        [Fact]
        public void GarterioRssiRawDataResponseFrameIsReadFromItsLayout()
        {
            // Frame header 1.0, then the Garterio frame's own version bytes, the common response
            // properties (version, scan id, device id, scan number) and the raw data list: version,
            // item count, and per item its version, frequency and RSSI values.
            byte[] bytes = ObjectFrameBytes(new Version(1, 0), w =>
            {
                w.Write((byte)1); w.Write((byte)0);
                w.Write((byte)1); w.Write((byte)0); w.Write(5); w.Write(2); w.Write(77);
                w.Write((byte)1); w.Write((byte)0); w.Write(1);
                w.Write((byte)1); w.Write((byte)0); w.Write(1850000); w.Write(2);
                w.Write(-71.5f); w.Write(-80.25f);
            });

            RssiRawDataResponseFrame frame = Parse<RssiRawDataResponseFrame>(bytes);

            Assert.Equal(5, frame.CommonProperties.ScanId);
            Assert.Equal(2, frame.CommonProperties.DeviceId);
            Assert.Equal(77, frame.CommonProperties.ScanNumber);
            var item = Assert.Single(frame.RawDataList.DataList);
            Assert.Equal(1850000, item.Frequency);
            Assert.Equal(new[] { -71.5f, -80.25f }, item.RSSIs);
            Assert.Equal(bytes.Length, frame.Size);
        }
    }
}
