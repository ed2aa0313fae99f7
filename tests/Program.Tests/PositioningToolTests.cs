using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Ionic.Zip;
using NORRIRA.PinpointMap.Framework;
using NORRIRA.PinpointMap.MtuLogfile;
using NORRIRA.PinpointMap.PositioningTool;
using NORRIRA.PinpointMap.PositioningTool.Settings;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The jobs of the PositioningTool (053) through the framework (118) and logfile (128) code it calls.
    /// Each test makes its own position archive: Content.xml, MapProperties.xml, Waypoints.xml, map.jpg and
    /// an MTU logfile whose mobile frames run from 10:00:00 to 10:00:10, along waypoints
    /// (100,100) at 10:00:00, (700,100) at 10:00:05 and (700,500) at 10:00:10 on an 800x600 map.
    /// </summary>
    public class PositioningToolTests : IDisposable
    {
        const double Lat0 = 59.9, Lon0 = 10.75;
        readonly string root = Path.Combine(Path.GetTempPath(), "PositioningToolTests_" + Guid.NewGuid().ToString("N"));
        readonly string archive, workDir, outDir;

        public PositioningToolTests()
        {
            archive = Path.Combine(root, "MapPoints.dat");
            outDir = Path.Combine(root, "out");
            Directory.CreateDirectory(outDir);
            MakeArchive(Path.Combine(root, "made"), archive);
            workDir = DataHelper.UnzipFile(archive, "MapPoints_" + Guid.NewGuid().ToString("N"));
        }

        public void Dispose()
        {
            try { Directory.Delete(root, true); Directory.Delete(workDir, true); } catch (IOException) { }
        }

        static void Frame(BinaryWriter w, int type, int version, byte[] body)
        {
            w.Write((ushort)(5 + body.Length)); w.Write((ushort)type); w.Write((byte)version); w.Write(body);
        }

        static byte[] Bytes(Action<BinaryWriter> write)
        {
            var ms = new MemoryStream();
            write(new BinaryWriter(ms));
            return ms.ToArray();
        }

        static void MakeArchive(string dir, string zipFile)
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Content.xml"), "<PinpointMapContentInformation><logfileFormat>MTU</logfileFormat><mapFileName>map.jpg</mapFileName><mapPropertiesFileName>MapProperties.xml</mapPropertiesFileName><waypointFileName>Waypoints.xml</waypointFileName><logfileName>logfile.mtu</logfileName></PinpointMapContentInformation>");
            File.WriteAllText(Path.Combine(dir, "MapProperties.xml"), "<MapProperties><Width>800</Width><Height>600</Height><Latitude>N5954.0000</Latitude><Longitude>E01045.0000</Longitude><MapWidth>40</MapWidth><Angle>0</Angle><PositionValid>1</PositionValid><Address>Storgata 1</Address><Building>House</Building><Floor>2</Floor><Zoom>100</Zoom></MapProperties>");
            File.WriteAllText(Path.Combine(dir, "Waypoints.xml"), "<WayPointFile><Pos><XPos>100</XPos><YPos>100</YPos><Time>202405061000000</Time></Pos><Pos><XPos>700</XPos><YPos>100</YPos><Time>202405061000050</Time></Pos><Pos><XPos>700</XPos><YPos>500</YPos><Time>202405061000100</Time></Pos></WayPointFile>");
            using (var bitmap = new Bitmap(800, 600))
                bitmap.Save(Path.Combine(dir, "map.jpg"), ImageFormat.Jpeg);

            var log = Bytes(w =>
            {
                w.Write(Encoding.ASCII.GetBytes("MTULOGFILEHEADER"));
                // Logfile information frame, version 1: size, work order, priority, start and stop date and time, area.
                Frame(w, (int)MtuFrameType.Logfile, 1, Bytes(b =>
                {
                    b.Write(0u); b.Write(7u); b.Write(1u);
                    b.Write((ushort)2024); b.Write((byte)5); b.Write((byte)6); b.Write(0u);
                    b.Write((ushort)2024); b.Write((byte)5); b.Write((byte)6); b.Write(0u);
                    b.Write(0f); b.Write(0f); b.Write(0f); b.Write(0f);
                }));
                for (int i = 0; i <= 20; i++)
                    Frame(w, (int)MtuFrameType.MobileLog, 1, Bytes(b =>
                    {
                        b.Write((ushort)1); b.Write((uint)(36000000 + i * 500)); b.Write(0f); b.Write(0f); b.Write(0f);
                        b.Write(new byte[] { 1, 2, 3, 4 });
                    }));
            });
            BitConverter.GetBytes((uint)log.Length).CopyTo(log, 16 + 5);
            File.WriteAllBytes(Path.Combine(dir, "logfile.mtu"), log);

            using (var zip = new ZipFile(zipFile))
            {
                zip.AddDirectory(dir);
                zip.Save();
            }
        }

        static MapPositionData Entered() =>
            new MapPositionData { Latitude = Lat0, Longitude = Lon0, FriendlyLatitude = "59.9", FriendlyLongitude = "10.75", Width = 40, Direction = 0, PositionDataExists = true };

        static BackgroundWorker Worker() => new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };

        CancelEventArgs Start(BackgroundWorker worker, bool unzip)
        {
            var e = new CancelEventArgs();
            DataAccess.PositionSamplesArchive(archive, Entered(), workDir, outDir, unzip, false, worker, e);
            return e;
        }

        string FromArchive(string name)
        {
            var to = Path.Combine(root, "check");
            using (var zip = ZipFile.Read(archive))
                zip[name].Extract(to, ExtractExistingFileAction.OverwriteSilently);
            return Path.Combine(to, name);
        }

        static List<MtuMobileLogBodyFrameHeader> MobileFrames(string logfile)
        {
            var result = new List<MtuMobileLogBodyFrameHeader>();
            using (var reader = new MtuLogfileReader(logfile))
            {
                var frame = new MtuFrame();
                while (reader.ReadFrame(frame))
                    if (frame.BodyFrame is MtuMobileLogBodyFrame mobile)
                        result.Add(mobile.Header);
            }
            return result;
        }

        [Fact]
        public void OpenReadsPositionWaypointsAndMapOfTheArchive()
        {
            var data = DataHelper.GetMapPositionData(workDir);
            var waypoints = DataHelper.GetWaypoints(workDir);

            Assert.True(data.PositionDataExists);
            Assert.Equal(59.9, data.Latitude, 6);
            Assert.Equal(10.75, data.Longitude, 6);
            Assert.Equal(40, data.Width);
            Assert.Equal(new[] { new Point(100, 100), new Point(700, 100), new Point(700, 500) }, waypoints.Select(w => w.Coordinate));
            Assert.True(File.Exists(DataHelper.GetMapDirectory(workDir)));
        }

        [Fact]
        public void StartPositionsEverySampleAlongTheWaypointsAndRewritesTheArchive()
        {
            var e = Start(Worker(), false);

            Assert.False(e.Cancel);
            var frames = MobileFrames(FromArchive("logfile.mtu"));
            Assert.Equal(21, frames.Count);
            // (100,100) on a 40 m wide map facing north lies 5 m east and 5 m south of the top-left corner,
            // (700,500) 35 m east and 25 m south of it.
            Assert.InRange(frames[0].Latitude, Lat0 - 0.0001, Lat0 - 0.00002);
            Assert.InRange(frames[0].Longitude, Lon0 + 0.00004, Lon0 + 0.00015);
            Assert.InRange(frames[20].Latitude, Lat0 - 0.0003, Lat0 - 0.00015);
            Assert.InRange(frames[20].Longitude, Lon0 + 0.0005, Lon0 + 0.0008);
            // 10:00:05 is the second waypoint, (700,100).
            Assert.Equal(frames[20].Longitude, frames[10].Longitude, 4);
            Assert.Equal(frames[0].Latitude, frames[10].Latitude, 4);
            var properties = MapPropertiesFileReader.ReadMapProperties(FromArchive("MapProperties.xml"));
            Assert.Equal(59.9, properties.Latitude, 3);
            Assert.Equal(10.75, properties.Longitude, 3);
            Assert.Contains("map.TAB", new ZipFile(archive).EntryFileNames.Select(Path.GetFileName));
        }

        [Fact]
        public void TabFileGivesEachCornerPixelItsOwnPosition()
        {
            Start(Worker(), false);

            var points = File.ReadAllLines(Path.Combine(workDir, "map.TAB"))
                .Where(l => l.TrimStart().StartsWith("(", StringComparison.Ordinal))
                .Select(l => l.Replace("(", " ").Replace(")", " ").Replace(",", " ").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .ToDictionary(p => p[2] + "," + p[3], p => new PointF(float.Parse(p[0], CultureInfo.InvariantCulture), float.Parse(p[1], CultureInfo.InvariantCulture)));

            Assert.Equal(4, points.Count);
            // Pixels to the right lie east, pixels below lie south.
            Assert.True(points["800,600"].X > points["0,600"].X);
            Assert.True(points["800,0"].X > points["0,0"].X);
            Assert.True(points["0,600"].Y < points["0,0"].Y);
            Assert.Equal(points["0,0"].X, points["0,600"].X, 5);
        }

        [Fact]
        public void CancelStopsTheRunAndLeavesTheArchive()
        {
            var before = File.ReadAllBytes(archive);
            var worker = Worker();
            worker.CancelAsync();

            var e = Start(worker, true);

            Assert.True(e.Cancel);
            Assert.Equal(before, File.ReadAllBytes(archive));
            Assert.False(File.Exists(Path.Combine(workDir, "map.TAB")));
            Assert.Empty(Directory.GetFileSystemEntries(outDir));
        }

        [Fact]
        public void UnzipCopiesTheMapFilesButNotTheLogfileToTheOutputFolder()
        {
            Start(Worker(), true);

            var copied = Directory.GetFiles(Path.Combine(outDir, "MapPoints")).Select(Path.GetFileName).OrderBy(n => n, StringComparer.OrdinalIgnoreCase);
            Assert.Equal(new[] { "Content.xml", "map.jpg", "map.TAB", "MapProperties.xml", "Waypoints.xml" }, copied, StringComparer.OrdinalIgnoreCase);
        }

        [Fact]
        public void PropertiesAndStartSettingsAreSavedAndReadBackWhereNoneWereStored()
        {
            // Nothing stored yet: the checkboxes read unchecked and no map is remembered.
            var settings = new PositioningToolSettings();
            Assert.False(settings.UnzipArchive);
            Assert.False(settings.ConvertImage);
            Assert.Empty(settings.MapProperties);

            // What PropertyForm's OK and Start write, as the next Start and Open read it.
            settings.UnzipArchive = true;
            settings.ConvertImage = true;
            settings.OutputFolderPath = outDir;
            settings.MapProperties.Add(new MapPropertyEntry { Hash = "map", FriendlyLatitude = "N5954.0000", Latitude = Lat0, Width = 40, PositionDataExists = true });
            settings.Save();

            var read = new PositioningToolSettings();
            Assert.True(read.UnzipArchive);
            Assert.True(read.ConvertImage);
            Assert.Equal(outDir, read.OutputFolderPath);
            var entry = Assert.Single(read.MapProperties);
            Assert.Equal("N5954.0000", entry.FriendlyLatitude);
            Assert.Equal(Lat0, entry.Latitude, 6);
        }

        [Fact]
        public void NmeaPositionsKeepTheirHemisphere()
        {
            Assert.Equal(59.9, DataHelper.ConvertNmeaToDegree("N5954.0000"), 6);
            Assert.Equal(-59.9, DataHelper.ConvertNmeaToDegree("S5954.0000"), 6);
            Assert.Equal(10.75, DataHelper.ConvertNmeaToDegree("E01045.0000"), 6);
            Assert.Equal(-10.75, DataHelper.ConvertNmeaToDegree("W01045.0000"), 6);
        }
    }
}
