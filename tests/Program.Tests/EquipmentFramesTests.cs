using System;
using System.IO;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Garterio.Response;
using NORRIRA.Equipment.Frames.PCTEL.Response;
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

        [Fact]
        public void GarterioResponseFrameKeepsCommonPropertiesThroughRuntimeSerialization()
        {
            byte[] bytes = ObjectFrameBytes(new Version(1, 0), w =>
            {
                w.Write((byte)1); w.Write((byte)0);
                w.Write((byte)1); w.Write((byte)0); w.Write(5); w.Write(2); w.Write(77);
                w.Write((byte)1); w.Write((byte)0); w.Write(0);
            });
            RssiRawDataResponseFrame frame = Parse<RssiRawDataResponseFrame>(bytes);

            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, frame);
            stream.Position = 0;
            var copy = (RssiRawDataResponseFrame)formatter.Deserialize(stream);

            Assert.Equal(77, copy.CommonProperties.ScanNumber);
            Assert.Equal(bytes.Length, copy.Size);
        }

        [Fact]
        public void PctelTopNPilotResponseFrameIsReadFromItsLayout()
        {
            // Frame header 1.0, the frame's own version bytes, the common response properties
            // (version, device id, scan id, scan type, protocol, band, loop count, GPS seconds,
            // timestamps), then one channel pilot block: version, channel info, status, Io as a
            // 1.1 float value, no timeslot data and one 1.1 pilot data block with pilot id, status,
            // two data mode blocks (Ec/Io as a float value, time offset as an integer value) and
            // no layer 3 messages.
            byte[] bytes = ObjectFrameBytes(new Version(1, 0), w =>
            {
                w.Write((byte)1); w.Write((byte)0);
                w.Write((byte)1); w.Write((byte)0); w.Write(3); w.Write(7); w.Write((byte)5);
                w.Write((ushort)2); w.Write((ushort)1); w.Write(9u); w.Write(1000u); w.Write(0u); w.Write(0u);
                w.Write(1);
                w.Write((byte)1); w.Write((byte)0);
                w.Write((byte)1); w.Write((byte)0); w.Write((byte)0); w.Write((ushort)10700);
                w.Write(0u);
                w.Write((byte)1); w.Write((byte)1); w.Write((byte)0); w.Write(-95.5f);
                w.Write(0);
                w.Write(1);
                w.Write((byte)1); w.Write((byte)1); w.Write((ushort)311); w.Write((byte)1);
                w.Write(2);
                w.Write((byte)1); w.Write((byte)0); w.Write(1u); w.Write(1u);
                w.Write((byte)1); w.Write((byte)1); w.Write((byte)0); w.Write(-7.25f);
                w.Write((byte)1); w.Write((byte)0); w.Write(4u); w.Write(2u);
                w.Write((byte)1); w.Write((byte)1); w.Write((byte)0); w.Write(1234u);
                w.Write(0);
            });

            TopNPilotResponseFrame frame = Parse<TopNPilotResponseFrame>(bytes);

            Assert.Equal(3, frame.CommonProperties.DeviceId);
            Assert.Equal(7, frame.CommonProperties.ScanId);
            var channel = Assert.Single(frame.ChannelBlocks);
            Assert.Equal(10700, channel.Channel.ChannelId);
            Assert.Equal(-95.5f, channel.Io.Value);
            var pilot = Assert.Single(channel.DataBlocks);
            Assert.Equal(311, pilot.PilotId);
            Assert.Equal(2, pilot.DataModeBlocks.Count);
            Assert.Equal(1u, pilot.DataModeBlocks[0].DataMode);
            Assert.Equal(-7.25f, pilot.DataModeBlocks[0].FloatValue.Value);
            Assert.Equal(4u, pilot.DataModeBlocks[1].DataMode);
            Assert.Equal(1234u, pilot.DataModeBlocks[1].IntegerValue.Value);
            Assert.Equal(bytes.Length, frame.Size);
        }

        [Fact]
        public void PctelTopNPilotRequestFrameReadFromAVersion10StreamIsWrittenBackUnchanged()
        {
            // Frame header 1.0, the frame's own version 1.0, the common request properties, then the
            // 1.0 fields: pilot count, one data mode, a channel list with one channel, time offset,
            // correlation taps, timing mode, chip window size and PN threshold. No 1.1 fields.
            byte[] bytes = ObjectFrameBytes(new Version(1, 0), w =>
            {
                w.Write((byte)1); w.Write((byte)0);
                w.Write((byte)1); w.Write((byte)0); w.Write(3); w.Write(7); w.Write((byte)5);
                w.Write((ushort)2); w.Write((ushort)1); w.Write(0); w.Write(0u); w.Write(0); w.Write(0u);
                w.Write((ushort)6);
                w.Write(1); w.Write(1u);
                w.Write((byte)1); w.Write((byte)0); w.Write((ushort)2); w.Write((ushort)1);
                w.Write(1); w.Write((byte)1); w.Write((byte)0); w.Write((byte)0); w.Write((ushort)283);
                w.Write((byte)0); w.Write((byte)1); w.Write((byte)0); w.Write((ushort)64); w.Write(-15.0f);
            });

            var frame = Parse<NORRIRA.Equipment.Frames.PCTEL.Request.TopNPilotRequestFrame>(bytes);
            var output = new MemoryStream();
            frame.WriteFrameData(output);

            Assert.Equal(283, Assert.Single(frame.Channels.Channels).ChannelId);
            Assert.Equal(bytes, output.ToArray());
            Assert.Equal(bytes.Length, frame.Size);
        }

        [Fact]
        public void QualityMeasurementAudioMosDownlinkFrameIsReadFromItsLayout()
        {
            // Version 1.1: media source, MOS algorithm, result type, MOS value as a float, the audio
            // reference name, optional fields (id byte, value) up to a zero byte, then the start and
            // stop times of the calculation as DateTime binaries.
            DateTime start = new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc);
            byte[] bytes = ObjectFrameBytes(new Version(1, 1), w =>
            {
                w.Write(6); w.Write(3); w.Write(1); w.Write(3.5f);
                WriteString(w, "ref_f1.wav");
                w.Write((byte)2); w.Write(-26.0);
                w.Write((byte)11); w.Write((byte)2);
                w.Write((byte)0);
                w.Write(start.ToBinary()); w.Write(start.AddSeconds(8).ToBinary());
            });

            var frame = Parse<NORRIRA.Equipment.Frames.QualityMeasurement.AudioMosDownlinkFrame>(bytes);

            Assert.Equal(NORRIRA.Equipment.Frames.QualityMeasurement.Enums.MediaSource.Aqm, frame.Source);
            Assert.Equal(NORRIRA.Business.MosAlgorithmType.P863SuperWideband, frame.MosAlgorithm);
            Assert.Equal(NORRIRA.Equipment.Frames.QualityMeasurement.Enums.MosResultType.Ok, frame.ResultType);
            Assert.Equal(3.5, frame.MosValue);
            Assert.Equal("ref_f1.wav", frame.AudioReferenceName);
            Assert.Equal(-26.0, frame.Volume);
            Assert.Null(frame.Delay);
            Assert.Equal(NORRIRA.Business.CallDirection.MobileTerminated, frame.CallDirection);
            Assert.Equal(start.AddSeconds(8), frame.CalculationStopTime.Time);
            Assert.Equal(bytes.Length, frame.Size);
        }

        [Fact]
        public void OnDeviceAqmMosFrameIsReadFromItsLayout()
        {
            // Version 1.0: service instance byte, delay, MOS algorithm, result type, MOS value as a
            // float and the speech reference index.
            byte[] bytes = ObjectFrameBytes(new Version(1, 0), w =>
            {
                w.Write((byte)2); w.Write(180); w.Write(2); w.Write(1); w.Write(4.25f); w.Write(7);
            });

            var frame = Parse<NORRIRA.Equipment.Frames.OnDevice.AqmMosFrame>(bytes);

            Assert.Equal(2, frame.ServiceInstanceIdentity);
            Assert.Equal(180, frame.Delay);
            Assert.Equal(NORRIRA.Business.MosAlgorithmType.P863Narrowband, frame.MosAlgorithm);
            Assert.Equal(NORRIRA.Equipment.Frames.OnDevice.Enums.MosResultType.Silence, frame.ResultType);
            Assert.Equal(4.25, frame.MosValue);
            Assert.Equal(7, frame.SpeechReferenceIndex);
            Assert.Equal(bytes.Length, frame.Size);
        }

        [Fact]
        public void PinpointFrameIsReadFromItsLayout()
        {
            // Version 1.0: latitude, longitude (double.MinValue for none) and the altitude in kilometres.
            byte[] bytes = ObjectFrameBytes(new Version(1, 0), w =>
            {
                w.Write(59.3293); w.Write(double.MinValue); w.Write(0.25);
            });

            var frame = Parse<NORRIRA.ServiceProvider.Frames.Pinpoint.PinpointFrame>(bytes);

            Assert.Equal(59.3293, frame.Object.Latitude.ToDouble());
            Assert.False(frame.Object.Longitude.Valid);
            Assert.Equal(250.0, frame.Object.Altitude.ToDouble(Unit.Meter));
            Assert.Equal(bytes.Length, frame.Size);
        }

        [Fact]
        public void RohdeSchwarzVersionInformationFrameIsReadFromItsLayout()
        {
            // Version 1.1: main, sub, major, minor, patch, QFE, basic and application interface
            // versions as integers, then the information text.
            byte[] bytes = ObjectFrameBytes(new Version(1, 1), w =>
            {
                foreach (int part in new[] { 3, 1, 20, 4, 7, 0, 12, 5 }) { w.Write(part); }
                WriteString(w, "TSMW 3.1");
            });

            var frame = Parse<NORRIRA.Equipment.Frames.RohdeSchwarz.VersionInformationFrame>(bytes);

            Assert.Equal(3, frame.MainVersion);
            Assert.Equal(20, frame.MajorVersion);
            Assert.Equal(7, frame.PatchVersion);
            Assert.Equal(5, frame.ApplicationInterfaceVersion);
            Assert.Equal("TSMW 3.1", frame.Information);
            Assert.Equal(bytes.Length, frame.Size);
        }

        [Fact]
        public void RohdeSchwarzLteMeasurementKeepsANegativeDopplerFrequency()
        {
            // Version 1.0: channel, timestamp, device time and one signal (1.0): cell, scanner base station, symbols per
            // slot, duplex mode, no sync ratio, time drift and its sigma, a reference signal (1.0: antenna mask, RSRP,
            // RSRQ), a channel impulse response (1.0: timestamp, device time, an empty power delay profile and one peak:
            // in-band and peak power, -120 Hz of a receding transmitter, delay) and no power values.
            byte[] bytes = ObjectFrameBytes(new Version(1, 0), w =>
            {
                w.Write(6300); w.Write(0); w.Write(0L); w.Write(1);
                w.Write((byte)1); w.Write((byte)0); w.Write(101); w.Write(0); w.Write(0); w.Write(0); w.Write(false); w.Write(0f); w.Write(0f);
                w.Write((byte)1); w.Write((byte)0); w.Write((byte)1); w.Write((short)-900); w.Write((short)-100);
                w.Write(true); w.Write((byte)1); w.Write((byte)0); w.Write(0); w.Write(0L);
                w.Write((byte)1); w.Write((byte)0); w.Write(0f); w.Write(0f); w.Write(0f); w.Write(0f); w.Write(0);
                w.Write(1); w.Write((byte)1); w.Write((byte)0); w.Write(0f); w.Write(0f); w.Write((short)-120); w.Write(0f);
                w.Write(0);
            });

            var frame = Parse<NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.LteMeasurementResultFrame>(bytes);

            Assert.Equal(-120d, frame.Signals[0].OptionalChannelImpulseResponse.Peaks[0].DopplerFrequency.SignedValue(Unit.Hz));
        }

        [Fact]
        public void RohdeSchwarzLteMeasurementSizeCountsTheWidebandSignalsFrontEndMaskAsOneByte()
        {
            // Version 1.1: channel, timestamp, device time, no signals, one wideband signal (1.0: scanner base station,
            // cell, antenna port, front end mask byte, resource blocks and elements used, five raw values, no sub bands)
            // and no MIMO results.
            byte[] bytes = ObjectFrameBytes(new Version(1, 1), w =>
            {
                w.Write(6300); w.Write(0); w.Write(0L); w.Write(0);
                w.Write(1); w.Write((byte)1); w.Write((byte)0); w.Write(1); w.Write(101); w.Write((byte)0); w.Write((byte)1);
                w.Write(50); w.Write(600); foreach (short raw in new short[] { -900, -100, -900, -100, 40 }) { w.Write(raw); }
                w.Write(0);
                w.Write(0);
            });

            var frame = Parse<NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.LteMeasurementResultFrame>(bytes);

            Assert.Equal(101, frame.WidebandSignals[0].PhysicalCellIdentity);
            Assert.Equal(bytes.Length, frame.Size);
        }

        [Fact]
        public void DataMmsSendFrameIsReadFromItsLayout()
        {
            // Version 1.3: the data frame base reads nothing at this version, then the MMS identity
            // as 16 Guid bytes, the recipient's number, the size in bytes and the transfer time in ms.
            Guid mms = Guid.NewGuid();
            byte[] bytes = ObjectFrameBytes(new Version(1, 3), w =>
            {
                w.Write(mms.ToByteArray());
                WriteString(w, "+46709876543");
                w.Write(30000u);
                w.Write(1500);
            });

            var frame = Parse<NORRIRA.Equipment.Frames.Data.MmsSendFrame>(bytes);

            Assert.Equal(mms, frame.MmsIdentity);
            Assert.Equal("+46709876543", frame.ToPhoneNumber.Content);
            Assert.Equal(30000.0, frame.MmsSize.ToDouble(Unit.Byte));
            Assert.Equal(TimeSpan.FromMilliseconds(1500), frame.TransferTime);
            Assert.Equal(bytes.Length, frame.Size);
        }

        [Fact]
        public void MelvovoCellMeasReportFrameIsReadFromItsLayout()
        {
            // The Melvovo header (major, minor bytes), then the report at item version 1.1: the
            // serving flag, the serving cell only when the flag is set, and the neighbours as an
            // Int32 count and items. Each cell: version bytes, identity (EARFCN, PCI) and
            // measurement (RSRP, RSRQ), each with its own version bytes.
            Action<BinaryWriter, uint, uint, int, int> cell = (w, earfcn, pci, rsrp, rsrq) =>
            {
                w.Write((byte)1); w.Write((byte)0);
                w.Write((byte)1); w.Write((byte)0); w.Write(earfcn); w.Write(pci);
                w.Write((byte)1); w.Write((byte)0); w.Write(rsrp); w.Write(rsrq);
            };
            byte[] bytes = ObjectFrameBytes(new Version(1, 0), w =>
            {
                w.Write((byte)1); w.Write((byte)0);
                w.Write((byte)1); w.Write((byte)1);
                w.Write(true);
                cell(w, 1300u, 42u, -95, -11);
                w.Write(1);
                cell(w, 1300u, 7u, -101, -14);
            });

            var frame = Parse<NORRIRA.Equipment.Frames.Melvovo.Notifications.CellMeasReportFrame>(bytes);

            var report = frame.CellMeasReport;
            Assert.True(report.ServingValid);
            Assert.Equal(42u, report.OptionalServingMeas.Id.Id2);
            Assert.Equal(-95, report.OptionalServingMeas.Meas.Meas1);
            Assert.Equal(1u, report.NeighQty);
            Assert.Equal(7u, report.Neighbors[0].Id.Id2);
            Assert.Equal(-14, report.Neighbors[0].Meas.Meas2);
            Assert.Equal(bytes.Length, frame.Size);
        }

        [Fact]
        public void MelvovoEntityThroughputFrameWithThroughputVersion1IsWrittenBackUnchanged()
        {
            // Frame header 1.1, the Melvovo header, the inner version 1.0 as two Int32 values, then
            // ThroughputVersion1: its version and the PDCP (no entities), RLC, MAC and PHY reports,
            // each with its own version bytes.
            byte[] bytes = ObjectFrameBytes(new Version(1, 1), w =>
            {
                w.Write((byte)1); w.Write((byte)0);
                w.Write(1); w.Write(0);
                w.Write((byte)1); w.Write((byte)0);
                w.Write((byte)1); w.Write((byte)0); w.Write(0);
                w.Write((byte)1); w.Write((byte)0); w.Write(1200u); w.Write(300u);
                w.Write((byte)1); w.Write((byte)0); w.Write(1250u); w.Write(310u);
                w.Write((byte)1); w.Write((byte)0); w.Write(1300u); w.Write(320u);
            });

            var frame = Parse<NORRIRA.Equipment.Frames.Melvovo.Commands.EntityThroughputFrame>(bytes);
            var output = new MemoryStream();
            frame.WriteFrameData(output);

            Assert.Equal(1200u, frame.OptionalThroughputVersion1.RlcThroughput.DlThroughput);
            Assert.Equal(bytes, output.ToArray());
        }
    }
}
