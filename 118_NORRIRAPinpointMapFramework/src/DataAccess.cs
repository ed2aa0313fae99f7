/*
 * Rewrites a log so that each mobile log and GPS frame carries map coordinates, then writes map
 * side files and repackages the working directory. PositionSamplesArchive locates Content.xml and
 * resolves the log, waypoint, map properties and map paths inside its folder. It then calls
 * ReadSamples, InterpolateSamples, GeoPositionateSamples and SaveSamples in that order. These
 * share one Sample collection whose order must match the frame order ReadSamples writes. Both log
 * passes write a .temp copy that then replaces the original. One BackgroundWorker carries progress
 * and cancellation through every step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using NORRIRA.PinpointMap.MtuLogfile;

#pragma warning disable 1591

namespace NORRIRA.PinpointMap.Framework
{
    public static class DataAccess
    {
        public static void PositionSamplesArchive(string zipArchive, MapPositionData mapPositionData, string workingDirectory, string unzipDirectory, bool unzip, bool convert, BackgroundWorker backgroundWorker, CancelEventArgs e)
        {
            var samples = new Collection<Sample>();
            var logfile = string.Empty;
            var waypointfile = string.Empty;
            var mapPropertiesFile = string.Empty;
            var mapFile = string.Empty;

            // Only non-empty files named exactly Content.xml count. If none exist, an IOException
            // stops the run before any log is read.
            var files = DataHelper.FileInfo(workingDirectory, f => f.Extension == ".xml" && f.Name == "Content.xml" && f.Length > 0);
            if (files.Count() == 0)
                throw new IOException(Resources.NoFilesFoundInWorkingDirectory);

            // Each match overwrites all four paths, so with several Content.xml files the last one
            // enumerated decides what is processed.
            foreach (var f in files)
            {
                var mapContent = ContentFileReader.ReadContent(f.FullName);
                logfile = ContentFilePath(f.DirectoryName, mapContent.LogfileName);
                waypointfile = ContentFilePath(f.DirectoryName, mapContent.WaypointFileName);
                mapPropertiesFile = ContentFilePath(f.DirectoryName, mapContent.MapPropertiesFileName);
                mapFile = ContentFilePath(f.DirectoryName, mapContent.MapFileName);
            }

            var newLogfileSize = 0L;
            // ReadSamples must come first: it rewrites the log so that its position frames and the
            // samples line up one to one. It also yields the size that SaveSamples stores in the
            // log information frame.
            samples = ReadSamples(logfile, out newLogfileSize, backgroundWorker);
            InterpolateSamples(waypointfile, samples, backgroundWorker);
            GeoPositionateSamples(samples, mapPositionData, mapPropertiesFile, backgroundWorker);
            SaveSamples(samples, logfile, newLogfileSize, backgroundWorker);

            // When cancelled, the map properties, TAB file and archive are skipped, but progress
            // 100 is still reported.
            if (backgroundWorker.CancellationPending)
                e.Cancel = true;
            else
            {
                DataHelper.SaveMapProperties(mapPositionData, mapPropertiesFile);

                // Only the name handed to SaveTabFile changes, for example map.png becomes
                // map.JPG.
                if (convert)
                    mapFile = Path.ChangeExtension(mapFile, ".JPG");

                SaveTabFile(mapPositionData, mapPropertiesFile, mapFile);
                DataHelper.ZipAndCopyFiles(unzipDirectory, zipArchive, workingDirectory, unzip);
            }
            backgroundWorker.ReportProgress(100);
        }

        /// <summary>
        /// Joins name onto directory and throws if the full path leaves that directory, ignoring
        /// case. Example: directory C:\w\a with name ..\b\x.log resolves to C:\w\b\x.log, which
        /// lacks the prefix C:\w\a\, so it throws. The appended separator keeps C:\w\ab\x from
        /// passing.
        /// </summary>
        private static string ContentFilePath(string directory, string name)
        {
            var path = directory + Path.DirectorySeparatorChar + name;
            var baseDirectory = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase))
                throw new IOException("File name is outside the content folder: " + name);
            return path;
        }

        private static void SaveTabFile(MapPositionData mapData, string mapPropertiesFile, string mapFile)
        {
            var value = MapPropertiesFileReader.ReadMapProperties(mapPropertiesFile);
            var values = new Collection<Sample>();

            // Corner samples first hold pixel positions, row in the first GeoPosition argument and
            // column in the second. At indices 0 to 3 they are top-left, top-right, bottom-left
            // and bottom-right.
            var toplLeftCorner = new Sample() { GeoPosition = new GeoPosition(0.0, 0.0) };
            values.Add(toplLeftCorner);

            var topRightCorner = new Sample() { GeoPosition = new GeoPosition(0.0, value.Width) };
            values.Add(topRightCorner);

            var bottomLeftCorner = new Sample() { GeoPosition = new GeoPosition(value.Height, 0.0) };
            values.Add(bottomLeftCorner);

            var bottomRightCorner = new Sample() { GeoPosition = new GeoPosition(value.Height, value.Width) };
            values.Add(bottomRightCorner);

            values = GeoPositionCalculator.CalculateGeoPosition(values, mapData, value);

            var filename = Path.GetFileName(mapFile);
            // Converted positions are paired with pixel corners by index: values[3] is
            // bottom-right at (Width, Height) and values[2] is bottom-left at (0, Height).
            var tabimage1 = new TabFileImagePoint(new Point(0, 0), values[0].GeoPosition.Latitude, values[0].GeoPosition.Longitude);
            var tabimage2 = new TabFileImagePoint(new Point(value.Width, 0), values[1].GeoPosition.Latitude, values[1].GeoPosition.Longitude);
            var tabimage3 = new TabFileImagePoint(new Point(value.Width, value.Height), values[3].GeoPosition.Latitude, values[3].GeoPosition.Longitude);
            var tabimage4 = new TabFileImagePoint(new Point(0, value.Height), values[2].GeoPosition.Latitude, values[2].GeoPosition.Longitude);
            // The writer gets top-left, top-right, bottom-left, bottom-right, which differs from
            // the tabimage numbering.
            var tabfile = new TabFileWriter(filename, tabimage1, tabimage2, tabimage4, tabimage3);

            try
            {
                // Drops the last four characters, a dot plus three-letter extension, so map.JPG
                // becomes map.TAB in the map's directory.
                tabfile.Write(Path.GetDirectoryName(mapFile) + Path.DirectorySeparatorChar + filename.Remove(filename.Length - 4) + ".TAB");
            }
            catch (IOException ex)
            {
                throw new IOException(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Second log pass: copies every frame to a temp log, writing sample coordinates into
        /// matching mobile log and GPS frames and the new size into the log information frame, then
        /// replaces the original.
        /// </summary>
        private static void SaveSamples(Collection<Sample> samples, string fileName, long newLogfileSize, BackgroundWorker worker)
        {
            try
            {
                // Inserts .temp before the last four characters: data.log becomes data.temp.log.
                var tempFileName = fileName.Insert(fileName.Length - 4, ".temp");

                var reader = new MtuLogfileReader(fileName);
                var writer = new MtuLogfileWriter(tempFileName, reader.GetFileHeader());

                var frame = new MtuFrame();
                // position advances once per mobile log or GPS frame. It stays in step with
                // samples because ReadSamples added one sample for each such frame it wrote, in
                // file order.
                var position = 0;
                var lastPosition = 0;
                var progress = -1;
                var previousProgress = -1;

                while (reader.ReadFrame(frame) && !worker.CancellationPending)
                {
                    var mobileLogFrame = frame.BodyFrame as MtuMobileLogBodyFrame;
                    var gpsFrame = frame.BodyFrame as MtuGpsBodyFrame;
                    var logInfoFrame = frame.BodyFrame as MtuLogfileInformationBodyFrame;

                    if (mobileLogFrame != null)
                    {
                        // If the sample at position does not share the frame's timestamp, all
                        // samples with that timestamp are scanned and the last one wins; position
                        // still advances. More such frames than samples makes the indexer throw
                        // ArgumentOutOfRangeException.
                        if (mobileLogFrame.Header.Timestamp == samples[position].Timestamp)
                        {
                            // Mobile log headers take float, so the coordinates are narrowed from
                            // double.
                            mobileLogFrame.Header.Latitude = (float)samples[position].GeoPosition.Latitude;
                            mobileLogFrame.Header.Longitude = (float)samples[position].GeoPosition.Longitude;
                        }
                        else
                        {
                            var posSamples = samples.Where(x => x.Timestamp == mobileLogFrame.Header.Timestamp);
                            foreach (var s in posSamples)
                            {
                                mobileLogFrame.Header.Latitude = (float)s.GeoPosition.Latitude;
                                mobileLogFrame.Header.Longitude = (float)s.GeoPosition.Longitude;
                            }
                            lastPosition++;
                        }
                        position++;
                    }
                    else if (gpsFrame != null)
                    {
                        if (gpsFrame.Timestamp == samples[position].Timestamp)
                        {
                            gpsFrame.Latitude = samples[position].GeoPosition.Latitude;
                            gpsFrame.Longitude = samples[position].GeoPosition.Longitude;
                        }
                        else
                        {
                            var posSamples = samples.Where(x => x.Timestamp == gpsFrame.Timestamp);
                            foreach (var s in posSamples)
                            {
                                gpsFrame.Latitude = s.GeoPosition.Latitude;
                                gpsFrame.Longitude = s.GeoPosition.Longitude;
                            }
                            lastPosition++;
                        }
                        position++;
                    }
                    else if (logInfoFrame != null)
                    {
                        // The stored size is replaced because ReadSamples added and removed GPS
                        // frames.
                        logInfoFrame.LogfileSize = newLogfileSize;
                    }
                    writer.WriteFrame(frame);
                    // Maps reader progress into 40 to 80: at 50, 40 + (int)(0.4 * 50) = 60. A
                    // report is sent only when that integer changes.
                    progress = 40 + (int)(0.4 * Math.Min(reader.Progress, 100));
                    if (progress != previousProgress)
                    {
                        worker.ReportProgress(progress);
                        previousProgress = progress;
                    }
                }

                reader.Dispose();
                writer.Dispose();

                // The original is replaced even when the loop ended on cancellation.
                var tempLogFile = new FileInfo(tempFileName);
                tempLogFile.CopyTo(fileName, true);
                tempLogFile.Delete();
            }
            catch (IOException ex)
            {
                throw new IOException(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// First log pass: builds the samples and rewrites the log. Before a mobile log frame it
        /// may insert a generated GPS frame, it drops original GPS frames and it copies every other
        /// frame unchanged. Progress runs from 0 to 20.
        /// </summary>
        private static Collection<Sample> ReadSamples(string fileName, out long newlogfileSize, BackgroundWorker worker)
        {
            var samples = new Collection<Sample>();
            try
            {
                var tempFileName = fileName.Insert(fileName.Length - 4, ".temp");

                var reader = new MtuLogfileReader(fileName);
                var writer = new MtuLogfileWriter(tempFileName, reader.GetFileHeader());

                var frame = new MtuFrame();
                var previousProgress = -1;
                var progress = -1;
                var timestamp = DateTime.MinValue;
                var newLogfileBytesRead = 0;

                while (reader.ReadFrame(frame) && !worker.CancellationPending)
                {
                    var mobileLogFrame = frame.BodyFrame as MtuMobileLogBodyFrame;
                    var sample = new Sample();
                    if (mobileLogFrame != null)
                    {
                        sample.Timestamp = mobileLogFrame.Header.Timestamp;
                        // A frame more than one second after timestamp gets a fill sample and a
                        // GPS frame with the fill's timestamp written before it, so each written
                        // GPS frame has its own sample.
                        if (sample.Timestamp - timestamp > TimeSpan.FromSeconds(1))
                        {
                            var newFill = new Sample();
                            // While timestamp is still DateTime.MinValue, the fill takes the
                            // frame's own timestamp; otherwise it takes timestamp plus one second.
                            newFill.Timestamp = timestamp == DateTime.MinValue ? sample.Timestamp : timestamp.AddSeconds(1);
                            samples.Add(newFill);

                            var gpsBodyFrame = new MtuGpsBodyFrame(2);
                            gpsBodyFrame.Timestamp = newFill.Timestamp;

                            var frameSize = MtuHeaderFrame.Size + gpsBodyFrame.Size;
                            var headerFrame = new MtuHeaderFrame(MtuBodyFrameType.MtuGPSBodyFrame, gpsBodyFrame.Version, frameSize);

                            var mtuFrame = new MtuFrame(headerFrame, gpsBodyFrame);
                            writer.WriteFrame(mtuFrame);

                            newLogfileBytesRead += frameSize;
                        }

                        samples.Add(sample);
                        writer.WriteFrame(frame);
                    }
                    else if (frame.HeaderFrame.FrameType == MtuBodyFrameType.MtuGPSBodyFrame)
                    {
                        // Original GPS frames are not copied, and their header plus body size is
                        // subtracted. Example: a 10000-byte log with two 100-byte GPS frames
                        // dropped and three 100-byte frames added gives 10100.
                        newLogfileBytesRead -= (MtuHeaderFrame.Size + ((MtuGpsBodyFrame)frame.BodyFrame).Size);
                    }
                    else
                    {
                        writer.WriteFrame(frame);
                    }
                    progress = (int)(0.2 * reader.Progress);
                    if (progress != previousProgress)
                    {
                        worker.ReportProgress(progress);
                        previousProgress = progress;
                    }
                }
                newlogfileSize = reader.LogfileSize + newLogfileBytesRead;

                writer.Dispose();
                reader.Dispose();

                var tempLogFile = new FileInfo(tempFileName);
                tempLogFile.CopyTo(fileName, true);
                tempLogFile.Delete();

                return samples;
            }
            catch (IOException ex)
            {
                throw new IOException(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Reads waypoints and hands them, with the samples, to a WaypointInterpolator, which works
        /// on the same collection that is later geopositioned and saved.
        /// </summary>
        private static void InterpolateSamples(string fileName, Collection<Sample> samples, BackgroundWorker worker)
        {
            try
            {
                var waypoints = WaypointFileReader.ReadWaypoints(fileName);
                var interpolator = new WaypointInterpolator(waypoints, samples);
                interpolator.InterpolateWaypoints(worker);
            }
            catch (IOException ex)
            {
                throw new IOException(ex.Message, ex.InnerException);
            }
        }

        private static void GeoPositionateSamples(Collection<Sample> samples, MapPositionData mapPositionData, string fileName, BackgroundWorker worker)
        {
            // Assigning to samples changes only this parameter. SaveSamples sees only what
            // CalculateGeoPosition did to the collection passed in, never a newly returned one.
            samples = GeoPositionCalculator.CalculateGeoPosition(samples, mapPositionData, fileName, worker);
        }
    }
}
