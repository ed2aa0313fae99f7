namespace NORRIRA.Route
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Threading;
    using Configuration;
    using Core.Container;
    using Core.Serialization;
    using Core.Trace;
    using Core.Utilities;
    using DataModel;
    using Domain.Route;
    using Microsoft.Practices.Unity;
    using Position;
    using ServiceModel;
    using Storage;
    using Storage.Parts;

    /// <summary>
    /// Concatenates a set of route files into one single route file.
    /// </summary>
    internal sealed class RouteConcatenator : Core.IDisposableImpl
    {
        /// <summary>
        /// Unity container used for initializing classes.
        /// </summary>
        private readonly IUnityContainer container;

        /// <summary>
        /// Directory into which the concatenated route file shall be stored.
        /// </summary>
        private readonly string outputDirectory;

        /// <summary>
        /// Data contract surrogate used for serialization.
        /// </summary>
        private IDataContractSurrogate dataContractSurrogate;

        /// <summary>
        /// The current concatenation context, which keeps track of the places we have already written to.
        /// </summary>
        private ConcatContext context;

        /// <summary>
        /// The route into which the route files shall be concatenated into.
        /// </summary>
        private ModifiableRoute targetRoute;

        /// <summary>
        /// The cancellation token used to cancel the concatenation.
        /// </summary>
        private CancellationToken cancellationToken;

        /// <summary>
        /// Progress reporting facility.
        /// </summary>
        private IProgress<RouteConcatProgress> progress;

        /// <summary>
        /// The total number of files to concatenate.
        /// </summary>
        private int fileCount;

        /// <summary>
        /// The index (1-based) of the currently concatenated file.
        /// </summary>
        private int currentFileIndex;

        /// <summary>
        /// Reported progress for current file.
        /// </summary>
        private int lastFileProgress;

        /// <summary>
        /// The start / stop time once we are completed.
        /// </summary>
        private Time routeStartStop;

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteConcatenator"/> class.
        /// </summary>
        /// <param name="outputDirectory">Directory into which the concatenated route file shall be stored.</param>
        /// <param name="container">The unity container used for initializing classes.</param>
        internal RouteConcatenator(string outputDirectory, IUnityContainer container)
        {
            Enforce.ArgumentNotNull(container, "container");
            Enforce.ArgumentNotNull(outputDirectory, "outputDirectory");

            this.container = container;
            this.outputDirectory = outputDirectory;
        }

        /// <summary>
        /// Concatenates a set of files into one single file.
        /// </summary>
        /// <param name="filePaths">The files to concatenate.</param>
        /// <param name="progress">Progress reporting facility.</param>
        /// <param name="cancellationToken">The cancellation token used to cancel the concatenation.</param>
        /// <returns>The result of the operation.</returns>
        internal RouteConcatResult Concat(IReadOnlyCollection<string> filePaths, IProgress<RouteConcatProgress> progress, CancellationToken cancellationToken)
        {
            this.cancellationToken = cancellationToken;
            this.progress = progress;
            this.fileCount = filePaths.Count;

            // Progress
            this.currentFileIndex = 0;

            // At least two files are needed for a concatenation
            if (this.fileCount <= 1)
            {
                return new RouteConcatResult(Properties.Resources.ConcatenateErrorTooFewFiles);
            }

            // Get serializer
            this.dataContractSurrogate = this.container.ResolveSafe<IDataContractSurrogate>();
            if (this.dataContractSurrogate == null)
            {
                return new RouteConcatResult(Properties.Resources.ConcatenateErrorUnknown);
            }

            // Validate that all files have valid start/stop times
            var rangeRoutePairs = filePaths.Select(path => new KeyValuePair<Time, string>(RouteHelper.GetStartStopTime(path, this.dataContractSurrogate, this.container), path)).ToList();
            if (rangeRoutePairs.All(pair => IsStartStopTimeValid(pair.Key)) == false)
            {
                var result = new RouteConcatResult();
                foreach (var kvp in rangeRoutePairs.Where(pair => !IsStartStopTimeValid(pair.Key)))
                {
                    result.Add(kvp.Value, Properties.Resources.ConcatenateErrorNoDataInFileWillBeSkipped);
                }

                return result;
            }

            // Order route files by time
            rangeRoutePairs = rangeRoutePairs.OrderBy(kvp => kvp.Key.StartTime).ToList();

            // Calculate start / stop time
            var start = rangeRoutePairs.First().Key.StartTime; // First one only
            var stop = rangeRoutePairs.Last().Key.StopTime;    // Last one only
            this.routeStartStop = new Time(start, stop);

            // Calculate file name
            var fileName = ResolveFileName(this.outputDirectory, start, stop);

            // Concatenate all files
            return this.ConcatenateAll(rangeRoutePairs, fileName);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void OnDispose(bool disposing)
        {
            if (this.context != null)
            {
                this.context.Dispose();
                this.context = null;
            }

            if (this.targetRoute != null)
            {
                this.targetRoute.Close();
                this.targetRoute.Dispose();
                this.targetRoute = null;
            }
        }

        /// <summary>
        /// Checks if the operation has been cancelled.
        /// </summary>
        private void CheckCancellation()
        {
            this.cancellationToken.ThrowIfCancellationRequested();
        }

        /// <summary>
        /// Reports the specified progress.
        /// </summary>
        /// <param name="payload">The progress information.</param>
        private void ReportProgress(RouteConcatProgress payload)
        {
            this.progress.Report(payload);
        }

        /// <summary>
        /// Updates last reported progress for current file.
        /// </summary>
        private void ProgressNextFile()
        {
            this.currentFileIndex++;
            this.lastFileProgress = 0;
            this.ReportProgress(new RouteConcatProgress(this.fileCount, this.currentFileIndex, 0, 0));
        }

        /// <summary>
        /// Updates last reported progress for current file.
        /// </summary>
        /// <param name="total">Total number of service providers.</param>
        /// <param name="current">Current number of service provider.</param>
        private void ProgressNextServiceProvider(int total, int current)
        {
            var pct = ((double)current * 100.0d) / (double)total;
            this.lastFileProgress = (int)pct;
            this.ReportProgress(new RouteConcatProgress(this.fileCount, this.currentFileIndex, this.lastFileProgress, 0));
        }

        /// <summary>
        /// Updates last reported progress for current file.
        /// </summary>
        /// <param name="total">Total number of service providers.</param>
        /// <param name="current">Current number of service provider.</param>
        private void ProgressChannel(int total, int current)
        {
            var pct = ((double)current * 100.0d) / (double)total;
            this.ReportProgress(new RouteConcatProgress(this.fileCount, this.currentFileIndex, this.lastFileProgress, (int)pct));
        }

        /// <summary>
        /// Concatenates the all of the specified source files into the target file.
        /// </summary>
        /// <param name="sourceFiles">The source files to be concatenated into one.</param>
        /// <param name="outputFile">The output file.</param>
        /// <returns>The result of the operation.</returns>
        private RouteConcatResult ConcatenateAll(List<KeyValuePair<Time, string>> sourceFiles, string outputFile)
        {
            var result = new RouteConcatResult();

            // Assign files and open first one for clone
            var firstFile = sourceFiles.First();
            List<KeyValuePair<Time, string>> remainingFiles = sourceFiles.Skip(1).ToList();

            // Open a copy of the first file. This will be the concatenation target.
            this.CheckCancellation();
            List<string> toDelete;
            string tempMetadataFile;
            using (var original = ConverterHelper.CloneFile(firstFile.Value, outputFile, this.dataContractSurrogate, this.container, out tempMetadataFile))
            {
                toDelete = original.ServiceProviders.OfType<ServiceProviderInformation>().Select(spi => spi.ServiceProviderRelationshipIdentity).ToList();
            }

            using (var routeStore = RouteStore.Open(outputFile, true))
            {
                foreach (var partName in toDelete)
                {
                    routeStore.DeleteStream(PartDescriptors.SpecificServiceProviderServicePartDescriptor(partName));
                }
            }

            // Open the cloned route
            this.targetRoute = new ModifiableRoute(this.dataContractSurrogate, this.container);
            this.targetRoute.Open(new Uri(outputFile));
            this.ProgressNextFile();

            if (string.IsNullOrEmpty(tempMetadataFile) == false)
            {
                result.Add(firstFile.Value, tempMetadataFile);
                return result;
            }

            // Update the content description of the target route
            tempMetadataFile = this.UpdateContent(sourceFiles.Select(kvp => kvp.Value));
            result.Add(firstFile.Value, tempMetadataFile);
            if (result.Success == false)
            {
                return result;
            }

            // Prepare the target with the content of the first route
            using (var originalRoute = new Route(this.dataContractSurrogate, this.container))
            {
                originalRoute.Open(new Uri(firstFile.Value));
                this.context = InitializeConcatTarget(this.targetRoute, originalRoute);
            }

            this.CheckCancellation();
            if (this.context == null)
            {
                return result;
            }

            var waypoints = new List<IWaypoint>();

            // Open remaining files and concatenate
            foreach (var rangeRoutePair in remainingFiles)
            {
                // Concatenate route into provider tree
                IEnumerable<IWaypoint> newWaypoints;
                result.Add(rangeRoutePair.Value, this.ConcatRoute(rangeRoutePair, out newWaypoints));
                waypoints.AddRange(newWaypoints);

                this.ProgressNextFile();

                // Has concatenation failed due to incompatible information providers?
                if (result.Success == false)
                {
                    break;
                }
            }

            ConcatTrack(waypoints, this.targetRoute);
            this.UpdateServiceProviderInformation(this.targetRoute);

            return result;
        }

        /// <summary>
        /// Updates the content of the channels that were concatenated.
        /// </summary>
        /// <param name="route">The route to use for update.</param>
        private void UpdateServiceProviderInformation(ModifiableRoute route)
        {
            var routeStore = route.GetRouteStore() as RouteStore;
            if (routeStore != null)
            {
                // Update the element count of all channels written during the concatenation
                foreach (var ctx in this.context.ChannelContexts)
                {
                    var descriptor = PartDescriptors.SpecificServiceProviderChannelPartDescriptor(ctx.ServiceProviderKey, ctx.ChannelKey);
                    ServiceProviderChannelInformation channel = null;
                    using (var str = routeStore.GetStream(descriptor))
                    {
                        str.Seek(0, SeekOrigin.Begin);
                        channel = ServiceProviderChannelInformation.Create(str, this.dataContractSurrogate);
                    }

                    if (channel != null)
                    {
                        channel.InternalElementCount = ctx.ElementsWritten;

                        using (var str = routeStore.GetStream(descriptor))
                        {
                            str.Seek(0, SeekOrigin.Begin);
                            str.SetLength(0);
                            DataContractSurrogateSerializer.Serialize(channel, str, this.dataContractSurrogate);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the content description of the target route.
        /// </summary>
        /// <param name="originalLogfiles">Log files that are being processed.</param>
        /// <returns>Temporary metadata file, if one was created.</returns>
        private string UpdateContent(IEnumerable<string> originalLogfiles)
        {
            // No interpret so no need to add flags
            var content = string.Format(
                  CultureInfo.InvariantCulture,
                  Properties.Resources.ConcatenateRouteContent,
                  FileLocator.Instance.ApplicationName,
                  FileLocator.Instance.ApplicationVersion,
                  string.Join(", ", originalLogfiles.Select(Path.GetFileName)),
                  DateTime.Now);

            string temporaryMetadataFile;
            RouteSplitHelper.UpdateContent(this.targetRoute, this.routeStartStop, content, RouteStatus.Concatenated, out temporaryMetadataFile); 
            return temporaryMetadataFile;
        }

        /// <summary>
        /// Concatenates two routes.
        /// </summary>
        /// <param name="rangeRoutePair">The range route pair to be concatenated.</param>
        /// <param name="waypoints">The defined waypoints.</param>
        /// <returns>Error message or empty string.</returns>
        private string ConcatRoute(KeyValuePair<Time, string> rangeRoutePair, out IEnumerable<IWaypoint> waypoints)
        {
            waypoints = Enumerable.Empty<IWaypoint>();
            var result = string.Empty;

            using (var sourceRoute = new Route(this.dataContractSurrogate, this.container))
            {
                sourceRoute.Open(new Uri(rangeRoutePair.Value));

                // Enumerate service providers from both files
                var targetServiceProviders = this.targetRoute.ServiceProviders.ToList();
                var sourceServiceProviders = sourceRoute.ServiceProviders.ToList();

                // Validate that route files have the same service providers
                if (ValidateServiceProviders(targetServiceProviders, sourceServiceProviders))
                {
                    // Check if operation has been cancelled
                    this.CheckCancellation();

                    // Concatenate providers with channels and services
                    var count = targetServiceProviders.Count;
                    for (var i = 0; i < count; i++)
                    {
                        // Check if operation has been cancelled
                        this.CheckCancellation();

                        // Concatenate the channels in the service provider
                        this.ConcatServiceProvider(targetServiceProviders[i], sourceServiceProviders[i]);

                        // Concatenate the service model for this service provider
                        this.ConcatServices((ServiceProviderInformation)targetServiceProviders[i], sourceServiceProviders[i]);

                        this.ProgressNextServiceProvider(count, i);
                    }

                    // Get the waypoints from source file
                    if (sourceRoute.WaypointTrack != null && sourceRoute.WaypointTrack.WaypointGroups.Any())
                    {
                        waypoints = sourceRoute.WaypointTrack.WaypointGroups.First().Waypoints.ToList();
                    }
                }
                else
                {
                    result = Properties.Resources.ConcatenateErrorIncompatibleInformationProvider;
                }
            }

            return result;
        }

        /// <summary>
        /// Concatenates the specified waypoints in the route into the track.
        /// </summary>
        /// <param name="sourceWaypoints">The source waypoints to be added.</param>
        /// <param name="targetRoute">The target route to concatenate into.</param>
        /// <returns>Error message or empty string.</returns>
        internal static string ConcatTrack(IEnumerable<IWaypoint> sourceWaypoints, ModifiableRoute targetRoute)
        {
            Enforce.ArgumentNotNull(targetRoute, "targetRoute");
            var routeStore = targetRoute.GetRouteStore();
            if (routeStore == null)
            {
                return Properties.Resources.ConcatenateErrorCouldNotCreateDestinationRouteStore;
            }

            // Enumerate existing waypoints
            var waypoints = new List<IWaypoint>();
            if (targetRoute.WaypointTrack != null && targetRoute.WaypointTrack.WaypointGroups.Any())
            {
                waypoints.AddRange(targetRoute.WaypointTrack.WaypointGroups.First().Waypoints.ToList());
            }

            // Add the new ones with greater timestamp
            var maxTime = UtcTime.MinValue;
            var lastWaypoint = waypoints.LastOrDefault();
            if (lastWaypoint != null)
            {
                maxTime = lastWaypoint.UtcTime;
            }

            foreach (var waypoint in sourceWaypoints)
            {
                if (waypoint.UtcTime > maxTime)
                {
                    waypoints.Add(waypoint);
                    maxTime = waypoint.UtcTime;
                }
            }

            // Save
            var contentType = routeStore.GetContentType(PartDescriptors.GenericWaypointTrackPartDescriptor);
            if (string.IsNullOrEmpty(contentType) == false)
            {
                var wptOut = routeStore.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(contentType));
                wptOut.Position = 0;
                var wayGroup = new WaypointGroup(waypoints, "Concatenated Track");
                var wayGroups = new List<WaypointGroup>() { wayGroup };
                var gpxOut = new GpxWriter(WaypointType.Track);
                gpxOut.Write(new WaypointSet(wayGroups), wptOut);
                wptOut.SetLength(wptOut.Position);
                return string.Empty;
            }

            Tracer.Write(TraceCategory.Application, TraceEventType.Error, @"Go.Controls/Concatenated-Route-No-Content-Type");
            return string.Empty;
        }

        /// <summary>
        /// Concatenates the service model for the src into the target.
        /// </summary>
        /// <param name="targetProviderInformation">The target provider information.</param>
        /// <param name="sourceServiceProviderInformation">The source service provider information.</param>
        private void ConcatServices(ServiceProviderInformation targetProviderInformation, IServiceProviderInformation sourceServiceProviderInformation)
        {
            foreach (var service in sourceServiceProviderInformation.Services.OfType<ServiceInformation>())
            {
                this.context.AddServiceInformation(targetProviderInformation, service);
            }
        }
        
        /// <summary>
        /// Concatenates the specified service provider.
        /// </summary>
        /// <param name="targetServiceProvider">The target service provider.</param>
        /// <param name="sourceServiceProvider">The source service provider.</param>
        private void ConcatServiceProvider(IServiceProviderInformation targetServiceProvider, IServiceProviderInformation sourceServiceProvider)
        {
            // Get ze channels
            var targetChannels = targetServiceProvider.ServiceProviderChannels.ToList();
            var sourceChannels = sourceServiceProvider.ServiceProviderChannels.ToList();

            // Concatenate channels
            var count = targetChannels.Count;
            for (var i = 0; i < count; i++)
            {
                // Check if operation has been cancelled
                this.CheckCancellation();

                // Concatenate channel
                this.ConcatChannel(targetChannels[i], sourceChannels[i] as ServiceProviderChannelInformation);
            }
        }

        /// <summary>
        /// Concatenates the specified channel.
        /// </summary>
        /// <param name="targetChannel">The target channel.</param>
        /// <param name="sourceChannel">The source log channel.</param>
        private void ConcatChannel(IServiceProviderChannelInformation targetChannel, ServiceProviderChannelInformation sourceChannel)
        {
            var log = targetChannel as BaseServiceProviderChannelInformation;
            if (log != null)
            {
                // Get context
                var key = new ConcatChannelContextKey(log.ServiceProviderRelationshipIdentity, log.ChannelRelationshipIdentity);
                ConcatChannelContext ctx;
                if (this.context.TryGetChannelContext(key, out ctx) == false)
                {
                    return;
                }

                // Iterate channel elements
                var i = 0;
                var skipping = false;
                var total = sourceChannel.ElementCount;
                foreach (var data in sourceChannel.Elements)
                {
                    if (data.IsMessage())
                    {
                        var message = (Message)data;

                        // Increase count
                        i++;

                        if (i % 100 == 0)
                        {
                            // Check if operation has been cancelled
                            this.CheckCancellation();

                            // Progress
                            if (total != 0)
                            {
                                this.ProgressChannel(total, i);
                            }
                        }

                        // Skip until we read new data
                        if (skipping == false)
                        {
                            skipping = ctx.CanWrite(message.UtcTime);
                        }

                        // Message can be written?
                        if (message.Identity != DataIdentities.AddressChanged && skipping)
                        {
                            ctx.Write(message.Frame);
                        }
                    }
                }

                // Update native target route
                ctx.Flush();
            }
        }

        /// <summary>
        /// Validates the service providers in the routes to concatenate.
        /// </summary>
        /// <param name="targetServiceProviders">The target service providers.</param>
        /// <param name="sourceServiceProviders">The source service providers.</param>
        /// <returns>
        /// <c>true</c> if valid; <c>false</c> otherwise.
        /// </returns>
        private static bool ValidateServiceProviders(IReadOnlyCollection<IServiceProviderInformation> targetServiceProviders, IReadOnlyCollection<IServiceProviderInformation> sourceServiceProviders)
        {
            bool result = false;
            if (targetServiceProviders.Count == sourceServiceProviders.Count)
            {
                var id1 = targetServiceProviders.Select(sp => sp.RecurringIdentity);
                var id2 = sourceServiceProviders.Select(sp => sp.RecurringIdentity);

                result = id1.SequenceEqual(id2);
            }

            return result;
        }

        /// <summary>
        /// Opens the target file and resets the metadata service provider.
        /// </summary>
        /// <param name="targetRoute">The target route.</param>
        /// <param name="originalRoute">The original route used as input.</param>
        /// <returns>The context.</returns>
        private static ConcatContext InitializeConcatTarget(ModifiableRoute targetRoute, Route originalRoute)
        {
            var context = new ConcatContext();
            var routeStore = targetRoute.GetRouteStore() as RouteStore;
            if (routeStore == null)
            {
                return context;
            }

            // Add services in original route file as starting positions
            foreach (var sp in originalRoute.ServiceProviders)
            {
                var id = sp.RecurringIdentity;
                var metadata = targetRoute.ServiceProviders.FirstOrDefault(provider => provider.RecurringIdentity == id) as BaseServiceProviderInformation;

                // Add concat contexts for service information
                foreach (var info in sp.Services.Cast<ServiceInformation>())
                {
                    context.AddServiceInformation(metadata, info);
                }

                // Add target context for channels
                var channels = sp.ServiceProviderChannels;
                foreach (var channel in channels)
                {
                    var ch = channel as ServiceProviderChannelInformation;
                    if (ch != null)
                    {
                        var descriptor = PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(
                            ch.ServiceProviderRelationshipIdentity,
                            ch.ChannelRelationshipIdentity);

                        // Delete stream and create it
                        routeStore.DeleteStream(descriptor);
                        var stream = routeStore.GetStream(descriptor, true, true, true);

                        // Actual context
                        var cc = new ConcatChannelContext(
                            ch.ServiceProviderRelationshipIdentity,
                            ch.ChannelRelationshipIdentity,
                            UtcTime.MinValue,
                            new FrameStreamWriter(stream, false));

                        // Write ze messages
                        foreach (var element in ch.Elements)
                        {
                            if (element.IsMessage())
                            {
                                Message message = element as Message;                                    
                                cc.Write(message.Frame);
                            }
                        }

                        // Done, flush
                        stream.Flush();
                        context.AddChannelContext(cc);
                    }
                }
            }

            // Flush to disk
            routeStore.Flush();

            return context;
        }

        /// <summary>
        /// Checks if a start/stop time is valid
        /// </summary>
        /// <param name="startStop">The start stop time to check.</param>
        /// <returns><c>true</c> if valid, <c>false</c> otherwise.</returns>
        private static bool IsStartStopTimeValid(Time startStop)
        {
            return startStop.StartTime != UtcTime.MinValue && startStop.StopTime != UtcTime.MinValue;
        }

        /// <summary>
        /// Resolves file name from start / stop time.
        /// </summary>
        /// <param name="outputDirectory">Base directory.</param>
        /// <param name="start">The start time.</param>
        /// <param name="end">The end time.</param>
        /// <returns>The resolved file name.</returns>
        private static string ResolveFileName(string outputDirectory, UtcTime start, UtcTime end)
        {
            var utcFileName = string.Format(CultureInfo.InvariantCulture, Properties.Resources.ConcatenateResultFileNameFormat, start, end);
            utcFileName = utcFileName.Replace(':', '_');
            return Path.Combine(outputDirectory, utcFileName);
        }
    }
}
