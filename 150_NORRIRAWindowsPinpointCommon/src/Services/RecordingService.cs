/*
 * Records a walk to a route file: Start validates the format, creates a route writer, writes into
 * it the selected building, layout plan and route from the shared Indoor Data storage, and starts
 * it; StopAsync later stops that writer and reports whether a file was produced. Both rely on the
 * route writer manager, whose IsRecording flag decides whether a recording is under way. Start
 * stores the file path and the writer identity in fields, and StopAsync reads them back, so Start
 * must run first. Only the Trp format is accepted.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Services
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.Route;
    using NORRIRA.Domain.Route.RealTime;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Windows.Pinpoint.Common.IndoorData;
    using NORRIRA.Windows.Pinpoint.Common.Models;

    /// <summary>
    /// Implements Start and Stop recording functionality.
    /// </summary>
    public class RecordingService : IRecordingService
    {
        #region Private variables
        /// <summary>
        /// Milliseconds StopAsync waits for the writer's stop callback before giving up.
        /// </summary>
        private const int StopAsyncTimeout = 7000;
        private ILabelManager labelManager;
        private IRouteWriterManager routeWriterManager;
        private IIndoorDataStorage storage;
        /// <summary>
        /// File path set by Start and read by the StopAsync callback, which then clears it.
        /// </summary>
        private Uri path;
        /// <summary>
        /// Identity of the writer created by Start; StopAsync uses it to look that writer up in the
        /// manager again.
        /// </summary>
        private Identity writerIdentity = Identity.Empty;
        private IImagePositionReferenceRepository imagePositionReferenceRepository;
        #endregion

        #region Public methods
        /// <summary>
        /// Starts the recording.
        /// </summary>
        /// <param name="fileName">File name to be used for storing the data.</param>
        /// <param name="fileFormat">File format to be used for storing.</param>
        /// <returns>Returns the identity of the mapgroup for the maps.</returns>
        public Identity Start(string fileName, FileFormat fileFormat)
        {
            // Any format other than Trp is logged and rejected before a path or writer is created.
            if (fileFormat != FileFormat.Trp)
            {
                Tracer.Write(
                    TraceCategory.PinpointDomain,
                    TraceEventType.Error,
                    "File format {0} is not supported",
                    fileFormat);

                throw new NotSupportedException("File extension is not supported");
            }
            
            // Stays Empty unless a writer is created and the manager reports recording afterwards.
            var mapGroupIdentity = Identity.Empty;
            this.path = RecordingService.GetFileUri(fileName, fileFormat);

            if (this.routeWriterManager != null && this.labelManager != null)
            {
                // Null when the writer could not be created, for example with no license or an IO
                // error; the file is then not written.
                var routeWriter = this.GetRouteWriter(this.path);
                if (routeWriter != null)
                {
                    // The selected building, layout plan and route are read without null checks,
                    // so all three must be set before Start; a building "B1" with plan "Floor2"
                    // gives the subject "B1_Floor2".
                    var routeSubject = string.Format(
                        CultureInfo.InvariantCulture,
                        "{0}_{1}",
                        this.storage.SelectedBuilding.Name,
                        this.storage.SelectedLayoutPlan.Name);

                    routeWriter.SetSubject(routeSubject);
                    var tags = new string[] { "Pinpoint", this.storage.SelectedBuilding.Name, this.storage.SelectedLayoutPlan.Name, this.storage.SelectedRoute.Name };
                    routeWriter.AddTags(tags);                    

                    // Add map group and map to the trp file
                    mapGroupIdentity = Identity.NewIdentity();
                    // The map group is named after the building and gets a single map for the
                    // selected layout plan, keyed by the fresh map group identity that Start
                    // returns.
                    var mapGroupWriter = routeWriter.MapsWriter.CreateMapGroupWriter(this.storage.SelectedBuilding.Name);
                    var mapWriter = mapGroupWriter.CreateMapWriter(mapGroupIdentity);
                    mapWriter.SetName(this.storage.SelectedLayoutPlan.Name);
                    mapWriter.SetAltitude(this.storage.SelectedLayoutPlan.ToAltitude());
                    mapWriter.ImportImage(new Uri(this.storage.SelectedLayoutPlan.Image.FullName));
                    // The tab file is imported only when its file info is present and the file
                    // exists on disk.
                    if (this.storage.SelectedLayoutPlan.TabFileData != null &&
                        this.storage.SelectedLayoutPlan.TabFileData.FileInfo != null &&
                        this.storage.SelectedLayoutPlan.TabFileData.FileInfo.Exists)
                    {
                        mapWriter.ImportTabfile(new Uri(this.storage.SelectedLayoutPlan.TabFileData.FileInfo.FullName));
                    }

                    // Add waypoints to the trp file
                    if (this.storage.SelectedRoute.RouteType == RouteType.Path)
                    {
                        // Only Path routes write their waypoints, each tied to the same map group
                        // identity.
                        var waypointGroupWriter = routeWriter.WaypointRouteWriter.CreateWaypointGroupWriter(this.storage.SelectedRoute.Name);

                        foreach (var waypoint in this.storage.SelectedRoute.Waypoints)
                        {
                            waypointGroupWriter.AddWaypoint(waypoint.Position, mapGroupIdentity);
                        }
                    }

                    // For a positioned layout plan the tab data is registered under the map group
                    // identity, so it must be removed again if recording does not start.
                    if (this.storage.SelectedLayoutPlan.IsPositioned)
                    {
                        imagePositionReferenceRepository.Add(mapGroupIdentity, this.storage.SelectedLayoutPlan.TabFileData);
                    }

                    var bufferTime = new TimeSpan(0, 0, 15);
                    routeWriter.Start(bufferTime);
                    // StopAsync needs this identity to find the writer again.
                    writerIdentity = routeWriter.InstanceIdentity;
                }

                // The recording track is cleared whether or not a writer was created.
                this.storage.CurrentTrack.Clear();
                // If the manager is not recording, the repository entry added above is removed and
                // Empty is returned, so callers can test the result for failure.
                if (!this.IsStarted)
                {
                    if (imagePositionReferenceRepository.Contains(mapGroupIdentity))
                    {
                        imagePositionReferenceRepository.Remove(mapGroupIdentity);
                    }

                    mapGroupIdentity = Identity.Empty;
                }
            }

            return mapGroupIdentity;
        }

        /// <summary>
        /// Stops the recording task.
        /// </summary>
        /// <returns>Returns true on clean stop.</returns>
        /// <remarks>The returns value is false if a file is not created either because
        /// of an error or because there were no points in the recording.</remarks>
        public Task<bool> StopAsync()
        {
            // Runs on a background task because it blocks while waiting for the writer's stop
            // callback.
            return Task.Factory.StartNew(() =>
                {
                    var success = false;
                    // Without an active recording the task returns false right away.
                    if (this.IsStarted)
                    {
                        var writer = this.routeWriterManager.GetWriter(this.writerIdentity);
                        if (writer != null)
                        {
                            // Wait till the async operation completes.
                            var mres = new ManualResetEventSlim(false);
                            // The callback sets success only if the file exists on disk, then
                            // releases the wait.
                            writer.StopAsync(() =>
                            {
                                // LocalPath gives the unescaped file system path, for example
                                // "My Walk.trp", for the file check. A file exists only if the
                                // writer wrote any points.
                                success = File.Exists(this.path.LocalPath);
                                this.path = null;
                                mres.Set();
                            });

                            // If the callback does not arrive within seven seconds, the wait ends
                            // and the task returns the current value of success.
                            mres.Wait(RecordingService.StopAsyncTimeout);
                        }
                    }

                    return success;
                });
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingService"/> class.
        /// </summary>
        /// <param name="routeWriterManager">RouteWriterManager object.</param>
        /// <param name="labelManager">LabelManager object.</param>
        /// <param name="storage">Indoor Data storage object.</param>
        /// <param name="tabFileRepository">Tabfile Repository object.</param>
        public RecordingService(
            IRouteWriterManager routeWriterManager, 
            ILabelManager labelManager, 
            IIndoorDataStorage storage,
            IImagePositionReferenceRepository tabFileRepository)
        {
            this.routeWriterManager = routeWriterManager;
            this.labelManager = labelManager;
            this.storage = storage;
            this.imagePositionReferenceRepository = tabFileRepository;
        }
        #endregion

        #region Internal properties
        /// <summary>
        /// Gets a value indicating whether the recording is started.
        /// </summary>
        internal bool IsStarted
        {
            get
            {
              // Recording state comes from the writer manager rather than from a field kept here.
              return this.routeWriterManager.IsRecording;
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Builds an absolute file URI; a name that already ends in the format's extension, in any
        /// letter case, is kept as is, otherwise the extension is appended once.
        /// </summary>
        private static Uri GetFileUri(string fileName, FileFormat fileFormat)
        {
            if (!fileName.EndsWith(fileFormat.ToExtension(), StringComparison.OrdinalIgnoreCase))
            {
                fileName += fileFormat.ToExtension();
            }

            // FileInfo resolves a relative name against the current directory before the URI is
            // built.
            var destinationFile = new FileInfo(fileName);
            return new Uri(destinationFile.FullName);
        }

        /// <summary>
        /// Returns null instead of throwing when creation fails with a route creation or IO error;
        /// the error is traced first.
        /// </summary>
        private IRouteWriter GetRouteWriter(Uri filePath)
        {
            IRouteWriter routeWriter = null;

            try
            {
                var bufferTime = new TimeSpan(0, 0, 15);
                // The writer labels automatically using every label currently held by the label
                // manager and buffers for fifteen seconds.
                routeWriter = this.routeWriterManager.Create(filePath, RouteMode.AutomaticLabeling, bufferTime, this.labelManager.Labels.ToArray());
            }
            catch (RouteCreateException rce)
            {
                // A missing license gets its own trace message; any other cause logs the full
                // exception.
                if (rce.Cause == RouteCreateCause.LicenseNotAvailable)
                {
                    Tracer.Write(
                        TraceCategory.PinpointDomain,
                        TraceEventType.Error,
                        "No license available to create file of specified type");
                }
                else
                {
                    Tracer.Write(
                        TraceCategory.PinpointDomain,
                        TraceEventType.Error,
                        "Could not start recording : {0}",
                        rce);
                }

                routeWriter = null;
            }
            catch (IOException ioe)
            {
                Tracer.Write(
                    TraceCategory.PinpointDomain,
                    TraceEventType.Error,
                    "Could not start recording : {0}",
                    ioe);

                routeWriter = null;
            }

            return routeWriter;
        }
        #endregion        
    }
}
