namespace NORRIRA.RouteFinder.Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Route;
    using NORRIRA.Route.Position;

    using ZipEntry = Ionic.Zip.ZipEntry;
    using ZipException = Ionic.Zip.ZipException;
    using ZipFile = Ionic.Zip.ZipFile;

    /// <summary>
    /// Holds information about a specific route.
    /// </summary>
    public class TrpInfo
    {
        /// <summary>
        /// Path of the track file within the trp.
        /// </summary>
        private const string TrackPath = "trp/positions/wptrack.xml";

        /// <summary>
        /// Enumerable of geographical positions representing the recorded GPS track.
        /// </summary>
        private IEnumerable<GeographicalPosition> track;

        /// <summary>
        /// The trp path.
        /// </summary>
        private FileInfo trpPath;

        /// <summary>
        /// The start time of the route.
        /// </summary>
        private DateTime startTime;

        /// <summary>
        /// The stop time of the route.
        /// </summary>
        private DateTime stopTime;

        /// <summary>
        /// The tags.
        /// </summary>
        private IEnumerable<string> tags;

        /// <summary>
        /// Initializes a new instance of the <see cref="TrpInfo" /> class.
        /// </summary>
        /// <param name="trpPath">The path of the trp.</param>
        public TrpInfo(FileInfo trpPath)
        {
            this.TrpPath = trpPath;
            this.Tags = Enumerable.Empty<string>();
        }

        #region Properties
        /// <summary>
        /// Gets the trp path.
        /// </summary>
        /// <value>
        /// The trp path.
        /// </value>
        public FileInfo TrpPath
        {
            get
            {
                return this.trpPath;
            }

            private set
            {
                this.trpPath = value;
            }
        }

        /// <summary>
        /// Gets the start time.
        /// </summary>
        /// <value>
        /// The start time.
        /// </value>
        public DateTime StartTime
        {
            get
            {
                return this.startTime;
            }

            internal set
            {
                this.startTime = value;
            }
        }

        /// <summary>
        /// Gets the stop time.
        /// </summary>
        /// <value>
        /// The stop time.
        /// </value>
        public DateTime StopTime
        {
            get
            {
                return this.stopTime;
            }

            internal set
            {
                this.stopTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the tags.
        /// </summary>
        /// <value>
        /// The tags.
        /// </value>
        public IEnumerable<string> Tags
        {
            get
            {
                return this.tags;
            }

            internal set
            {
                this.tags = value;
            }
        }

        /// <summary>
        /// Gets the recorded GPS track of the route.
        /// </summary>
        /// <value>
        /// The positions of the GPS track; empty if the route contains no GPS track.
        /// </value>
        public IEnumerable<GeographicalPosition> Track
        {
            get
            {
                if (this.track == null)
                {
                    this.InitializeTrack();
                }

                return this.track;
            }
        }

        /// <summary>
        /// Gets the size of the route.
        /// </summary>
        /// <value>
        /// The size of the route.
        /// </value>
        public long FileSize
        {
            get
            {
                return this.TrpPath.Length / 1024;
            }
        }
        #endregion

        /// <summary>
        /// Exports the track to GPX.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>
        /// True if the export is successfull; false otherwise.
        /// </returns>
        public bool ExportTrackToGpx(FileInfo fileName)
        {
            bool success = false;

            UseTrackFile(this.TrpPath, trackStream =>
            {
                if (trackStream == null)
                {
                    return;
                }

                using (FileStream fileStream = File.Create(fileName.FullName, (int)trackStream.Length))
                {
                    trackStream.CopyTo(fileStream);
                    success = true;
                }
            });

            return success;
        }

        /// <summary>
        /// Initializes the track.
        /// </summary>
        private void InitializeTrack()
        {
            this.track = Enumerable.Empty<GeographicalPosition>();

            UseTrackFile(this.TrpPath, trackStream =>
            {
                if (trackStream == null)
                {
                    return;
                }

                this.track = ParseTrackFile(trackStream);
            });
        }

        /// <summary>
        /// Parses the track file.
        /// </summary>
        /// <param name="trackStream">The track stream.</param>
        /// <returns>
        /// An enumerable of geographical positions.
        /// </returns>
        private IEnumerable<GeographicalPosition> ParseTrackFile(Stream trackStream)
        {
            IEnumerable<GeographicalPosition> result = new List<GeographicalPosition>();

            try
            {
                IWaypointReader waypointReader = new GpxReader(WaypointType.Track);
                IWaypointSet waypointSet = waypointReader.Read(trackStream);

                if (waypointSet != null && waypointSet.WaypointGroups.Any())
                {
                    result = waypointSet.WaypointGroups.First().Waypoints.Where(wp => wp.Position is GeographicalPosition).Select(wp =>
                    {
                        GeographicalPosition position = wp.Position as GeographicalPosition;

                        return new GeographicalPosition(position.Latitude, position.Longitude);
                    }).ToList();
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.RouteFinder | TraceCategory.Error, TraceEventType.Error, "Error while trying to parse '{0}'. Error: {1}", this.TrpPath.FullName, exception);
            }

            return result;
        }

        /// <summary>
        /// Uses the track file.
        /// </summary>
        /// <param name="route">The route.</param>
        /// <param name="action">The action to invoke when track is found.</param>
        private static void UseTrackFile(FileInfo route, Action<Stream> action)
        {
            try
            {
                using (ZipFile zipFile = new ZipFile(route.FullName))
                {
                    // Find GPS track
                    ZipEntry trackEntry = zipFile.Entries.FirstOrDefault(f => f.FileName == TrackPath);

                    if (trackEntry != null)
                    {
                        using (MemoryStream trackStream = new MemoryStream())
                        {
                            trackEntry.Extract(trackStream);
                            trackStream.Position = 0;

                            action(trackStream);
                        }
                    }
                }
            }
            catch (ZipException zipException)
            {
                Tracer.Write(TraceCategory.RouteFinder | TraceCategory.Error, TraceEventType.Warning, "The trp file could not be read. Error: {0}", zipException);
            }
        }
    }
}
