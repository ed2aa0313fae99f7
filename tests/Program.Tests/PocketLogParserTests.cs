using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Ascom.Pocket.Log.Parser.Tpz.Gsm.DataLog;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Runs 364's program (Ascom.Pocket.Log.Parser.exe) as a user does, on TPZ files built here.
    /// Paths are relative: the program takes any argument that starts with '/' as an option.
    /// </summary>
    public class PocketLogParserTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public PocketLogParserTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ConvertsTpzToLogInFileAndMemoryMode()
        {
            string tpz = Path.Combine(folder, "in.tpz");
            TpzBuilder.Write(tpz);

            Assert.Equal(0, Run(folder, "/s", "in.tpz").ExitCode);
            byte[] log = File.ReadAllBytes(Path.Combine(folder, "in.log"));
            Assert.Equal("MTULF001", Encoding.ASCII.GetString(log, 0, 8));
            List<Frame> frames = Frames(log);
            Assert.Equal(new ushort[] { 1, 2 }, frames.Take(2).Select(f => f.Type));
            // The ping session ends with its summary, and later positions come from the NMEA sentence.
            Assert.Contains(frames, f => f.Type == 18 && f.Body[20] == (byte)DataLogType.KPI_MO_PING_SESSION);
            Assert.Contains(frames, f => f.Type == 4 && Math.Abs(BitConverter.ToSingle(f.Body, 6) - 59.9167) < 0.001);

            Assert.Equal(0, Run(folder, "/s", "/m", "in.tpz", "mem.log").ExitCode);
            Assert.Equal(log, File.ReadAllBytes(Path.Combine(folder, "mem.log")));
        }

        [Fact]
        public void MissingInputExitsWithMinus2()
        {
            Assert.Equal(-2 & 0xFF, Run(folder, "/s", "missing.tpz").ExitCode & 0xFF);
        }

        [Fact]
        public void BrokenInputExitsWithMinus1000()
        {
            string tpz = Path.Combine(folder, "in.tpz");
            TpzBuilder.Write(tpz);
            byte[] data = File.ReadAllBytes(tpz);
            File.WriteAllBytes(tpz, data.Take(data.Length / 2).ToArray());

            Assert.Equal(-1000 & 0xFF, Run(folder, "/s", "in.tpz").ExitCode & 0xFF);
        }

        [Fact]
        public void WifiSwitchAddsScanReportsAsFilemarks()
        {
            string tpz = Path.Combine(folder, "in.tpz");
            TpzBuilder.Write(tpz);

            Run(folder, "/s", "in.tpz", "plain.log");
            Run(folder, "/s", "/w", "in.tpz", "wifi.log");

            Assert.DoesNotContain(Frames(File.ReadAllBytes(Path.Combine(folder, "plain.log"))), f => f.Type == 5);
            string[] marks = Frames(File.ReadAllBytes(Path.Combine(folder, "wifi.log"))).Where(f => f.Type == 5)
                .Select(f => Encoding.ASCII.GetString(f.Body, 19, f.Body[18])).ToArray();
            // Enable, then the scan result: index 0, not connected, SSID "HomeNet", WPA2, -60 dBm, 2412 MHz.
            Assert.Equal(new[] { "5749464900" + "01", "5749464902" + "00" + "00" + "07" + "486f6d654e6574" + "aabbccddeeff" + "01" + "C4" + "096C" }, marks);
        }

        [Fact]
        public void SilentSwitchHidesProgressAndAllSwitchConvertsCurrentFolder()
        {
            TpzBuilder.Write(Path.Combine(folder, "one.tpz"));
            TpzBuilder.Write(Path.Combine(folder, "two.tpz"));

            Result loud = Run(folder, "/a");
            string output = loud.Output;
            Assert.Equal(0, loud.ExitCode);
            Assert.Contains("100", output.Split('\n').Select(l => l.Trim()));
            Assert.EndsWith("Success", output.Trim());
            Assert.True(File.Exists(Path.Combine(folder, "one.log")) && File.Exists(Path.Combine(folder, "two.log")));

            Assert.Equal("", Run(folder, "/a", "/s").Output);
        }

        static Result Run(string workingDirectory, params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ascom.Pocket.Log.Parser.exe");
            string arguments = string.Join(" ", args.Select(a => "\"" + a + "\""));
            bool mono = Type.GetType("Mono.Runtime") != null;
            var info = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + arguments : arguments)
            {
                WorkingDirectory = workingDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            Process p = Process.Start(info);
            string stdout = p.StandardOutput.ReadToEnd();
            p.StandardError.ReadToEnd();
            p.WaitForExit();
            return new Result { ExitCode = p.ExitCode, Output = stdout };
        }

        class Result
        {
            public int ExitCode;
            public string Output;
        }

        class Frame
        {
            public ushort Type;
            public byte[] Body;
        }

        /// <summary>
        /// LOG frames after the 16-byte file header: UInt16 length (with header), UInt16 type, byte channel, body.
        /// </summary>
        static List<Frame> Frames(byte[] log)
        {
            var frames = new List<Frame>();
            for (int p = 16; p < log.Length; p += BitConverter.ToUInt16(log, p))
                frames.Add(new Frame { Type = BitConverter.ToUInt16(log, p + 2), Body = log.Skip(p + 5).Take(BitConverter.ToUInt16(log, p) - 5).ToArray() });
            return frames;
        }

        // Mend of CdmaMtuLogWriter.cs: a CDMA log whose device reports a firmware build string, not a
        // plain x.y.z version, converts; the mobile definition frame carries 0xFFFF as software version.
        [Fact]
        public void CdmaLogWithFirmwareBuildVersionConverts()
        {
            TpzBuilder.WriteCdma(Path.Combine(folder, "in.tpz"), "1.13.605.7 710RD");

            Assert.Equal(0, Run(folder, "/s", "in.tpz").ExitCode);
            Frame mobile = Frames(File.ReadAllBytes(Path.Combine(folder, "in.log"))).Single(f => f.Type == 2);
            Assert.Equal(0xFFFF, BitConverter.ToUInt16(mobile.Body, 5));
        }

        // Mend of TriggerMessageHandler.cs: a work-order trigger event ("12") in a CDMA log no longer
        // aborts the conversion.
        [Fact]
        public void CdmaLogWithTriggerEventConverts()
        {
            // Message id 1, type byte, data length, then the length-prefixed string.
            byte[] text = TpzBuilder.Text("12");
            TpzBuilder.WriteCdma(Path.Combine(folder, "in.tpz"), "2.1.0",
                (1000, TpzBuilder.Message(1, TpzBuilder.Concat(new byte[1], BitConverter.GetBytes(text.Length), text))));

            Assert.Equal(0, Run(folder, "/s", "in.tpz").ExitCode);
            Assert.Equal(new ushort[] { 1, 2 }, Frames(File.ReadAllBytes(Path.Combine(folder, "in.log"))).Take(2).Select(f => f.Type));
        }
    }

    /// <summary>
    /// Builds a small TPZ: LogInfo.xml plus record files (SYSTEMTIME start, then records of
    /// UInt32 ms offset, UInt32 size, payload, UInt32 size) with GPS, ping and Wi-Fi messages.
    /// </summary>
    static class TpzBuilder
    {
        const string Info = @"<?xml version=""1.0""?>
<LogInfo xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">
  <SoftwareVersion>PocketTest 3.1</SoftwareVersion>
  <LogfileVersion>3.0</LogfileVersion>
  <Device><Model>X10i</Model><Version>2.1.0</Version></Device>
  <Subscription xsi:type=""GsmSubscriptionInfo""><PhoneNumber>5550100</PhoneNumber>
    <Imei>350000000000001</Imei><Imsi>242010000000001</Imsi><SimGalsaren>242</SimGalsaren><SimMnc>1</SimMnc></Subscription>
  <Measurement><StartTime>2021-03-04T10:00:00</StartTime><StopTime>2021-03-04T10:00:06</StopTime>
    <WorkorderId>7</WorkorderId><SequenceNumber>1</SequenceNumber></Measurement>
  <EmbeddedFiles>
    <EmbeddedFile FileName=""location.rec"" Type=""Message"" StartTime=""2021-03-04T10:00:00"" />
    <EmbeddedFile FileName=""ping.rec"" Type=""Message"" StartTime=""2021-03-04T10:00:00"" />
    <EmbeddedFile FileName=""wifi.rec"" Type=""Message"" StartTime=""2021-03-04T10:00:00"" />
  </EmbeddedFiles>
  <ValueNames>
    <ValueName Id=""1"" Name=""Location.Message.Nmea"" />
    <ValueName Id=""10"" Name=""Ping.Message.Start"" /><ValueName Id=""11"" Name=""Ping.Message.Result"" />
    <ValueName Id=""12"" Name=""Ping.Message.End"" />
    <ValueName Id=""20"" Name=""Wifi.Message.Enable"" /><ValueName Id=""21"" Name=""Wifi.Message.ScanResult"" />
  </ValueNames>
</LogInfo>";

        public static void Write(string path)
        {
            using (var zip = new ZipOutputStream(File.Create(path)))
            {
                Add(zip, "LogInfo.xml", Encoding.UTF8.GetBytes(Info));
                Add(zip, "location.rec", Records(
                    (1500, Message(1, Encoding.ASCII.GetBytes("$GPRMC,100001,A,5955.000,N,01045.000,E,10.0,90.0,040321,,")))));
                Add(zip, "ping.rec", Records(
                    (2000, Message(10, Concat(new byte[1], Text("example.test")))),
                    (2500, Message(11, Concat(new byte[1], BitConverter.GetBytes(42), BitConverter.GetBytes(32)))),
                    (4000, Message(12, new byte[1]))));
                Add(zip, "wifi.rec", Records(
                    (2200, Message(20, new byte[1])),
                    (2600, Message(21, Concat(new byte[] { 0, 1, 0 }, Text("HomeNet"), Text("aa:bb:cc:dd:ee:ff"), Text("[WPA2-PSK]"),
                        BitConverter.GetBytes(-60), BitConverter.GetBytes(2412))))));
            }
        }

        /// <summary>
        /// A CDMA TPZ: LogInfo.xml with a CdmaSubscriptionInfo and the given device version, and one
        /// record file of messages (id 1 is Trigger.Message.Event).
        /// </summary>
        public static void WriteCdma(string path, string deviceVersion, params (uint ms, byte[] payload)[] messages)
        {
            string info = @"<?xml version=""1.0""?>
<LogInfo xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">
  <SoftwareVersion>PocketTest 3.1</SoftwareVersion>
  <LogfileVersion>3.0</LogfileVersion>
  <Device><Model>ADR6400L</Model><Version>" + deviceVersion + @"</Version></Device>
  <Subscription xsi:type=""CdmaSubscriptionInfo""><PhoneNumber>5550100</PhoneNumber><ESN>2147483647</ESN></Subscription>
  <Measurement><StartTime>2021-03-04T10:00:00</StartTime><StopTime>2021-03-04T10:00:04</StopTime>
    <WorkorderId>7</WorkorderId><SequenceNumber>1</SequenceNumber></Measurement>
  <EmbeddedFiles><EmbeddedFile FileName=""trigger.rec"" Type=""Message"" StartTime=""2021-03-04T10:00:00"" /></EmbeddedFiles>
  <ValueNames><ValueName Id=""1"" Name=""Trigger.Message.Event"" /></ValueNames>
</LogInfo>";
            using (var zip = new ZipOutputStream(File.Create(path)))
            {
                Add(zip, "LogInfo.xml", Encoding.UTF8.GetBytes(info));
                Add(zip, "trigger.rec", Records(messages));
            }
        }

        static void Add(ZipOutputStream zip, string name, byte[] data)
        {
            zip.PutNextEntry(new ZipEntry(name));
            zip.Write(data, 0, data.Length);
        }

        static byte[] Records(params (uint ms, byte[] payload)[] records)
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            foreach (ushort v in new ushort[] { 2021, 3, 4, 4, 10, 0, 0, 0 })
                w.Write(v);
            foreach (var r in records)
            {
                w.Write(r.ms);
                w.Write((uint)r.payload.Length);
                w.Write(r.payload);
                w.Write((uint)r.payload.Length);
            }
            return stream.ToArray();
        }

        internal static byte[] Message(uint id, byte[] data) => Concat(BitConverter.GetBytes(id), data);

        internal static byte[] Text(string s) => Concat(BitConverter.GetBytes(Encoding.UTF8.GetByteCount(s)), Encoding.UTF8.GetBytes(s));

        internal static byte[] Concat(params byte[][] parts) => parts.SelectMany(p => p).ToArray();
    }
}
