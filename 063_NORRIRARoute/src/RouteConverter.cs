namespace NORRIRA.Route
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Threading.Tasks;
    using Configuration;
    using Core.Container;
    using Core.Serialization;
    using Core.Trace;
    using DataModel;
    using Domain.Decoder;
    using Domain.Route;
    using Microsoft.Practices.Unity;
    using Properties;
    using Storage;
    using Storage.Parts;

    /// <summary>
    /// Takes an input route file and executes various operations that produce one or more new output route files.
    /// </summary>
    public static class RouteConverter
    {
        private const string UndefinedRegionName = "Undefined";
        private const string PinpointServiceProviderName = "PP";
        private const string FilemarkServiceProviderName = "FM";

        /// <summary>
        /// Decrypts a log file, that is; copies encrypted Service Providers from the specified log file and 
        /// stores them in cleartext in a new log file at the specified destination. All other parts are 
        /// just copied like they are, i.e. not modified whatsoever.
        /// </summary>
        /// <param name="inputFile">The input file. Hint; use a full file path, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <param name="outputFile">The output file. Hint; use a full file path, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <param name="eventStopThread">An event to fire for stopping a thread.</param>
        /// <param name="setCurrentFileProgress">The delegate to report the current value of progress for processing the input log file.</param>
        /// <param name="setCurrentChannelProgress">The delegate to report the current value of progress for processing a single channel of the input log file.</param>
        /// <param name="dataContractSurrogate">The data contract surrogate to use for serializing log file content not known by the library.</param>
        /// <returns>An empty string upon success, else a string containing an error message.</returns>
        public static string DecryptLogfile(string inputFile, string outputFile, ManualResetEvent eventStopThread, SetCurrentFileProgress setCurrentFileProgress, SetCurrentChannelProgress setCurrentChannelProgress, IDataContractSurrogate dataContractSurrogate)
        {
            ConverterHelper.PreconditionArgumentMustNotBeNull(setCurrentFileProgress, nameof(setCurrentFileProgress));
            ConverterHelper.PreconditionArgumentMustNotBeNull(setCurrentChannelProgress, nameof(setCurrentChannelProgress));
            ConverterHelper.PreconditionArgumentMustNotBeNull(eventStopThread, nameof(eventStopThread));
            ConverterHelper.PreconditionArgumentMustNotBeNullOrEmpty(inputFile, nameof(inputFile));
            ConverterHelper.PreconditionArgumentMustNotBeNullOrEmpty(outputFile, nameof(outputFile));

            setCurrentFileProgress(0);
            setCurrentChannelProgress(0);

            string resultErrorMessage;
            RouteStore storeOut = null;
            RouteStore storeIn = null;

            try
            {
                File.Copy(inputFile, outputFile);

                // IMPORTANT; must be called after copying
                storeIn = RouteStore.Open(inputFile, modifiable: false);

                ConverterHelper.RemoveReadOnlyAttribute(outputFile);

                storeOut = RouteStore.Open(outputFile, modifiable: true);

                storeOut.DeleteEncryptionCertificate();

                ConverterHelper.CopyServiceProviders(storeIn, storeOut, eventStopThread, setCurrentFileProgress, setCurrentChannelProgress, dataContractSurrogate);

                resultErrorMessage = eventStopThread.WaitOne(millisecondsTimeout: 0, exitContext: true) ? Resources.UserCancelledOperation : string.Empty;
            }
            catch (Exception ex)
            {
                Tracer.Write(
                    TraceCategory.Application,
                    TraceEventType.Error,
                    "Failed to decrypt log file; Exception message: {0}; Exception inner message: {1}",
                    ex.Message,
                    ex.InnerException != null ? ex.InnerException.Message : string.Empty);

                try
                {
                    storeOut?.Cancel();
                }
                catch (Exception cancelEx)
                {
                    Tracer.Write(
                        TraceCategory.Application,
                        TraceEventType.Error,
                        "Failed to decrypt log file; Exception message: {0}; Exception inner message: {1}",
                        cancelEx.Message,
                        cancelEx.InnerException != null ? cancelEx.InnerException.Message : string.Empty);
                }

                resultErrorMessage = ex.Message;
            }
            finally
            {
                storeOut?.Close();
                storeOut?.Dispose();

                try
                {
                    storeIn?.Close();
                    storeIn?.Dispose();
                }
                catch (Exception cancelEx)
                {
                    Tracer.Write(
                        TraceCategory.Application,
                        TraceEventType.Error,
                        "Failed to decrypt log file; Exception message: {0}; Exception inner message: {1}",
                        cancelEx.Message,
                        cancelEx.InnerException != null ? cancelEx.InnerException.Message : string.Empty);
                }
            }

            return resultErrorMessage;
        }

        /// <summary>
        /// Splits a log file based on geographical regions; copies all parts, except the track part (that is; the part where the positions are stored), from the specified log file and 
        /// stores them in a new log file at the specified destination together with the part of the track corresponding to the specified region. 
        /// The function creates as many new log files as the number of regions the input log track cross.
        /// </summary>
        /// <param name="inputFile">The input file. Hint; use a full file path, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <param name="outputPath">The output directory. If set to null or if the specified path does not exist, an error code is returned and no processing is done. 
        /// Hint; use a full directory path, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <param name="inputRegionFile">The input region reference file. Hint; use a full file path, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <param name="regions">The geographical regions to split by.</param>
        /// <param name="namingScheme">The naming scheme to use for naming the split log files.</param>
        /// <param name="setCurrentFileProgress">The delegate to report the current value of progress for processing the input log file.</param>
        /// <param name="setCurrentChannelProgress">The delegate to report the current value of progress for processing a single channel of the input log file.</param>
        /// <param name="dataContractSurrogate">The data contract surrogate to use for serializing log file content not known by the library.</param>
        /// <param name="container">The DI container.</param>
        /// <returns>An empty string upon success, else a string containing an error message.</returns>
        public static string SplitLogfileByRegions(string inputFile, FileSystemInfo outputPath, string inputRegionFile, GeographicalRegionContainer regions, RegionSplitFileNamingScheme namingScheme, SetCurrentFileProgress setCurrentFileProgress, SetCurrentChannelProgress setCurrentChannelProgress, IUnityContainer container, IDataContractSurrogate dataContractSurrogate)
        {
            ConverterHelper.PreconditionArgumentMustNotBeNullOrEmpty(inputFile, nameof(inputFile));
            ConverterHelper.PreconditionArgumentMustNotBeNull(outputPath, nameof(outputPath));
            ConverterHelper.PreconditionArgumentMustNotBeNullOrEmpty(inputRegionFile, nameof(inputRegionFile));
            ConverterHelper.PreconditionArgumentMustNotBeNull(regions, nameof(regions));
            ConverterHelper.PreconditionArgumentMustNotBeNull(setCurrentFileProgress, nameof(setCurrentFileProgress));
            ConverterHelper.PreconditionArgumentMustNotBeNull(setCurrentChannelProgress, nameof(setCurrentChannelProgress));

            // The result error string returned by this function.
            var resultErrorMessage = string.Empty;

            // The result error string returned by the function calls etc.
            var errorMessage = string.Empty;

            if (!outputPath.Exists)
            {
                return string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.DirectoryNotFoundFormatString,
                    outputPath.FullName);
            }

            var trackPortionsToBeCreated = new List<RegionInformation>();

            // Read all positions from the input file and split them into groups belonging to each existing region
            try
            {
                using (var storeIn = RouteStore.Open(inputFile, modifiable: false))
                {
                    trackPortionsToBeCreated = BuildRegionInformationList(storeIn, inputFile, outputPath, regions.GeographicalRegionSet, namingScheme, out resultErrorMessage);
                }
            }
            catch (Exception exception)
            {
                resultErrorMessage = exception.Message;
            }

            if (!string.IsNullOrEmpty(resultErrorMessage))
            {
                return resultErrorMessage;
            }

            if (!trackPortionsToBeCreated.Any())
            {
                return string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.NoRoutePointsFoundInFile,
                    ConverterHelper.RemovePathFromFileName(inputFile));
            }

            if (trackPortionsToBeCreated.Count == 1)
            {
                setCurrentFileProgress(0);
                var region = trackPortionsToBeCreated.First();

                var route = ConverterHelper.CloneFile(inputFile, region.FileName, dataContractSurrogate, container, out errorMessage);

                resultErrorMessage += errorMessage;

                route.Close();

                setCurrentFileProgress(100);
            }
            else
            {
                var outputFileCounter = 0;
                double totalNumberOfOutputFiles = trackPortionsToBeCreated.Count;

                // Create all the new (split) files
                foreach (var portion in trackPortionsToBeCreated)
                {
                    setCurrentFileProgress((int)((100.0 * outputFileCounter) / totalNumberOfOutputFiles));

                    using (var route = ConverterHelper.CloneFile(inputFile, portion.FileName, dataContractSurrogate, container, out errorMessage))
                    {
                        resultErrorMessage += errorMessage;

                        if (string.IsNullOrEmpty(resultErrorMessage))
                        {
                            var messageIdentificationManager = container.ResolveSafe<IMessageIdentificationManager>();

                            UpdateServiceProviderChannelInformation(route, timeRange => portion.InRange(timeRange), setCurrentChannelProgress, out errorMessage, messageIdentificationManager);

                            resultErrorMessage += errorMessage;

                            var existingDescription = string.IsNullOrEmpty(route.Content.Description) ? string.Empty : string.Format(CultureInfo.InvariantCulture, Resources.RouteContentHistoryEntryAppendFormatString, route.Content.Description);
                            var newDescription = string.Format(CultureInfo.InvariantCulture, Resources.RouteContentHistoryEntrySplitFormatString, FileLocator.Instance.ApplicationName, FileLocator.Instance.ApplicationVersion, ConverterHelper.RemovePathFromFileName(inputFile), ConverterHelper.RemovePathFromFileName(inputRegionFile), DateTime.Now, existingDescription);

                            RouteSplitHelper.UpdateContent(route, new Time(portion.StartTime, portion.EndTime), newDescription, routeStatus: RouteStatus.SplitByRegion, errorMessage: out errorMessage);

                            resultErrorMessage += errorMessage;

                            RouteSplitHelper.UpdateTrack(route, portion, out errorMessage);

                            resultErrorMessage += errorMessage;
                        }
                    }

                    ++outputFileCounter;
                }
            }

            return resultErrorMessage;
        }

        /// <summary>
        /// Extracts a timespan based on the input timestamps; copies all parts, except the track part (that is; the part where the positions are stored), from the specified log file and 
        /// stores them in a new log file at the specified destination together with the part of the track corresponding to the specified timespan (start and stop exclusive). 
        /// </summary>
        /// <param name="inputFile">The input file. Hint; use a full file path, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <param name="outputPath">The output directory. If set to null or if the specified path does not exist, an error code is returned and no processing is done. 
        /// Hint; use a full directory path, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <param name="start">The start of the timespan.</param>
        /// <param name="stop">The stop of the timespan.</param>
        /// <param name="setCurrentFileProgress">The delegate to report the current value of progress for processing the input log file.</param>
        /// <param name="setCurrentChannelProgress">The delegate to report the current value of progress for processing a single channel of the input log file.</param>
        /// <param name="dataContractSurrogate">The data contract surrogate to use for serializing log file content not known by the library.</param>
        /// <param name="container">The DI container.</param>
        /// <returns>An empty string upon success, else a string containing an error message.</returns>
        public static string ExtractTimespan(string inputFile, FileSystemInfo outputPath, UtcTime start, UtcTime stop, SetCurrentFileProgress setCurrentFileProgress, SetCurrentChannelProgress setCurrentChannelProgress, IUnityContainer container, IDataContractSurrogate dataContractSurrogate)
        {
            ConverterHelper.PreconditionArgumentMustNotBeNullOrEmpty(inputFile, nameof(inputFile));
            ConverterHelper.PreconditionArgumentMustNotBeNull(outputPath, nameof(outputPath));
            ConverterHelper.PreconditionArgumentMustNotBeNull(setCurrentFileProgress, nameof(setCurrentFileProgress));
            ConverterHelper.PreconditionArgumentMustNotBeNull(setCurrentChannelProgress, nameof(setCurrentChannelProgress));

            // The result error string returned by this function.
            var resultErrorMessage = string.Empty;

            // The result error string returned by the function calls etc.
            var errorMessage = string.Empty;

            if (!outputPath.Exists)
            {
                return string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.DirectoryNotFoundFormatString,
                    outputPath.FullName);
            }

            var startFilePart = start.ConvertedTime.ToString(Resources.FilenameCompatibleDateTimeFormat, CultureInfo.InvariantCulture);
            var stopFilePart = stop.ConvertedTime.ToString(Resources.FilenameCompatibleDateTimeFormat, CultureInfo.InvariantCulture);
            var newFilename = Path.Combine(outputPath.FullName, string.Format(CultureInfo.InvariantCulture, Resources.ExtractTimespanOutputFormat, Path.GetFileNameWithoutExtension(inputFile), startFilePart, stopFilePart));

            using (var route = ConverterHelper.CloneFile(inputFile, newFilename, dataContractSurrogate, container, out errorMessage))
            {
                resultErrorMessage += errorMessage;

                if (string.IsNullOrEmpty(resultErrorMessage))
                {
                    var messageIdentificationManager = container.ResolveSafe<IMessageIdentificationManager>();

                    UpdateServiceProviderChannelInformation(route, r => r.Time > start.Time && r.Time < stop.Time, setCurrentChannelProgress, out errorMessage, messageIdentificationManager);

                    resultErrorMessage += errorMessage;

                    var existingDescription = string.IsNullOrEmpty(route.Content.Description) ? string.Empty : string.Format(CultureInfo.InvariantCulture, Resources.RouteContentHistoryEntryAppendFormatString, route.Content.Description);
                    var newDescription = string.Format(CultureInfo.InvariantCulture, Resources.RouteContentHistoryEntryExtractTimespanFormatString, FileLocator.Instance.ApplicationName, FileLocator.Instance.ApplicationVersion, ConverterHelper.RemovePathFromFileName(inputFile), DateTime.Now, existingDescription);

                    RouteSplitHelper.UpdateContent(route, new Time(start, stop), newDescription, routeStatus: RouteStatus.SplitByTime, errorMessage: out errorMessage);

                    resultErrorMessage += errorMessage;

                    RouteSplitHelper.UpdateTrack(route, start, stop, out errorMessage);

                    resultErrorMessage += errorMessage;
                }
            }

            return resultErrorMessage;
        }

        /// <summary>
        /// Splits a log file by service provider; creates one new log file per service provider, each holding the content, the system information,
        /// the positions and that service provider, plus the pinpoint and filemark service providers when both of them exist in the input file.
        /// </summary>
        /// <param name="inputFile">The input file. Hint; use a full file path, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <param name="outputPath">The output directory. 
        /// Hint; use a full directory path, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <param name="setCurrentFileProgress">The delegate to report the current value of progress for processing the input log file.</param>
        /// <param name="setCurrentChannelProgress">The delegate to report the current value of progress for processing a single channel of the input log file.</param>
        /// <param name="dataContractSurrogate">The data contract surrogate to use for serializing log file content not known by the library.</param>
        /// <param name="container">The DI container.</param>
        /// <returns>An empty string upon success, else a string containing an error message.</returns>
        public static string SplitByServiceProvider(string inputFile, FileSystemInfo outputPath, SetCurrentFileProgress setCurrentFileProgress, SetCurrentChannelProgress setCurrentChannelProgress, IUnityContainer container, IDataContractSurrogate dataContractSurrogate)
        {
            setCurrentFileProgress(0);
            setCurrentChannelProgress(0);

            int undefinedCounter;
            int totalNumberOfOutputFiles;
            int outputFileCounter;

            using (var storeIn = RouteStore.Open(inputFile, modifiable: false))
            {
                var serviceProviderIdentities = storeIn.GetRelationshipIdentities(PartDescriptors.ServiceProviderPartDescriptor);

                undefinedCounter = 0;
                totalNumberOfOutputFiles = serviceProviderIdentities.Count;
                outputFileCounter = 0;

                var pinpointServiceProviderIdentity = string.Empty;
                var filemarkServiceProviderIdentity = string.Empty;

                foreach (var specificIdentity in serviceProviderIdentities)
                {
                    var serviceProvider = ServiceProviderInformation.Create(storeIn.GetStream(PartDescriptors.SpecificServiceProviderPartDescriptor(specificIdentity)), dataContractSurrogate);
                    var name = serviceProvider.OriginalLabel.Valid ? serviceProvider.OriginalLabel.Content : string.Format(CultureInfo.InvariantCulture, UndefinedRegionName, undefinedCounter++);

                    if (name.Equals(PinpointServiceProviderName))
                    {
                        pinpointServiceProviderIdentity = specificIdentity;
                    }
                    else if (name.Equals(FilemarkServiceProviderName))
                    {
                        filemarkServiceProviderIdentity = specificIdentity;
                    }
                }

                serviceProviderIdentities.Remove(filemarkServiceProviderIdentity);
                serviceProviderIdentities.Remove(pinpointServiceProviderIdentity);

                foreach (var specificIdentity in serviceProviderIdentities)
                {
                    var serviceProvider = ServiceProviderInformation.Create(storeIn.GetStream(PartDescriptors.SpecificServiceProviderPartDescriptor(specificIdentity)), dataContractSurrogate);
                    var name = serviceProvider.OriginalLabel.Valid ? serviceProvider.OriginalLabel.Content : string.Format(CultureInfo.InvariantCulture, UndefinedRegionName, undefinedCounter++);

                    var filename = Path.Combine(outputPath.FullName, string.Format(CultureInfo.InvariantCulture, Resources.SplitByServiceProviderOutputFileNameFormatString, Path.GetFileNameWithoutExtension(inputFile), name));

                    if (File.Exists(filename))
                    {
                        filename = ConverterHelper.AddSuffixToFileName(outputPath.FullName, Path.GetFileNameWithoutExtension(filename));
                    }

                    using (var storeOut = RouteStore.Create(filename))
                    {
                        CopyContent(storeIn, storeOut, dataContractSurrogate, container, RouteStatus.SplitByServiceProvider);
                        CopySystemInformation(storeIn, storeOut);
                        CopyPositions(storeIn, storeOut);
                        ConverterHelper.CopyOneServiceProvider(storeIn, storeOut, specificIdentity);

                        if (!string.IsNullOrEmpty(filemarkServiceProviderIdentity) && !string.IsNullOrEmpty(pinpointServiceProviderIdentity))
                        {
                            ConverterHelper.CopyOneServiceProvider(storeIn, storeOut, pinpointServiceProviderIdentity);
                            ConverterHelper.CopyOneServiceProvider(storeIn, storeOut, filemarkServiceProviderIdentity);
                        }
                    }

                    SignatureHelper.SignStore(filename);

                    ++outputFileCounter;
                    setCurrentFileProgress((int)((double)outputFileCounter / totalNumberOfOutputFiles * 100.0));
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Loads the content of the specified input region reference file (in gpx format) into a NORRIRA.Business geographical region set instance.
        /// </summary>
        /// <param name="inputRegionFile">The input file in gpx format containing a list of waypoints defining lines and polygons.
        /// Hint; use a full file path, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <returns>A geographical region container; upon an I/O failure its error message is set.</returns>
        public static GeographicalRegionContainer CreateRegionsFromGpxFile(string inputRegionFile)
        {
            var regionList = new GeographicalRegionContainer();

            try
            {
                using (var fileStream = new FileStream(inputRegionFile, FileMode.Open, FileAccess.Read))
                {
                    regionList = GeographicalRegionContainerBuilder.ConvertGpxToGeographicalRegions(fileStream);
                }
            }
            catch (IOException exception)
            {
                regionList.ErrorMessage = exception.Message;
            }

            return regionList;
        }

        /// <summary>
        /// Concatenates the specified files and stores the result in a new output file at the specified destination.
        /// </summary>
        /// <param name="filePaths">The files to concatenate. Hint; use full file paths, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <param name="outputDirectory">The output directory. 
        /// Hint; use a full directory path, otherwise the application needs to guess the containing directory as the currently executing directory.</param>
        /// <param name="container">The DI container.</param>
        /// <param name="progress">A progress callback instance that accepts status report instances.</param>
        /// <param name="cancellationToken">A token for cancelling the concatenation.</param>
        /// <returns>The task of concatenating the specified files.</returns>
        public static Task<RouteConcatResult> ConcatenateAsync(IEnumerable<string> filePaths, string outputDirectory, IUnityContainer container, IProgress<RouteConcatProgress> progress, CancellationToken cancellationToken)
        {
            var files = filePaths.ToList();

            return Task.Run(Concatenate, cancellationToken);

            RouteConcatResult Concatenate()
            {
                using (var concatenator = new RouteConcatenator(outputDirectory, container))
                {
                    return concatenator.Concat(files, progress, cancellationToken);
                }
            }
        }

        /// <summary>
        /// Synchronizes the service provider information in the specified output route with the service provider relationship channels available in the same route.
        /// </summary>
        /// <param name="outputRoute">The route to update.</param>
        /// <param name="timeRange">The time range used for filtering the positions written to the updated channel.</param>
        /// <param name="setCurrentChannelProgress">The delegate to report the current value of progress for processing a single channel of the input log file.</param>
        /// <param name="errorMessage">The error message returned upon failure.</param>
        /// <param name="messageIdentificationManager">The message identification manager.</param>
        private static void UpdateServiceProviderChannelInformation(ModifiableRoute outputRoute, Func<UtcTime, bool> timeRange, SetCurrentChannelProgress setCurrentChannelProgress, out string errorMessage, IMessageIdentificationManager messageIdentificationManager = null)
        {
            errorMessage = string.Empty;

            if (messageIdentificationManager == null)
            {
                errorMessage = Resources.InvalidMessageIdentifier;
                return;
            }

            try
            {
                foreach (var existingServiceProvider in outputRoute.ServiceProviders)
                {
                    var serviceProvider = (IModifiableServiceProviderInformation)existingServiceProvider;

                    var channelIdentityTuple = new List<IdentityRepository.Identity>();
                    var progressCounter = 0;
                    double progressTotal = existingServiceProvider.ServiceProviderChannels.Count();
                    var store = outputRoute.GetRouteStore();
                    var channelIdentityOffset = FindChannelIdentityOffset(existingServiceProvider, store);

                    foreach (var channel in existingServiceProvider.ServiceProviderChannels.Select(spci => spci as ServiceProviderChannelInformation).Where(spci => spci != null))
                    {
                        var producerIdentities = channel.ProducerIdentities;
                        var messageIdentifiers = messageIdentificationManager.GetIdentifiers(channel.ProducerIdentities);

                        foreach (var producerIdentity in producerIdentities)
                        {
                            RawWritableServiceProviderChannelInformation newChannel = null;

                            try
                            {
                                newChannel = serviceProvider.CreateRawChannel(channel.ChannelCategory, producerIdentity, encryptionCheckRequired: false, channelRelationshipIdentityOffset: channelIdentityOffset++);

                                foreach (var element in channel.RawElements)
                                {
                                    // Header pages are always written, since the time sync info in them helps decoding frames.
                                    const int DisplayConfigPage1MessageIdentity = 0x320C;
                                    const int DisplayCorrelationPageMessageIdentity = 0xA309;
                                    if (!timeRange(element.UtcTime) && (int)element.Identity != DisplayConfigPage1MessageIdentity && (int)element.Identity != DisplayCorrelationPageMessageIdentity)
                                    {
                                        continue;
                                    }

                                    foreach (var messageIdentifier in messageIdentifiers)
                                    {
                                        var message = messageIdentifier.IdentifyMessage(element);

                                        if (message == null)
                                        {
                                            continue;
                                        }

                                        if (message.Identity == IdentityRepository.MessageIdentity.Unknown)
                                        {
                                            continue;
                                        }

                                        newChannel.AddElement(message.Frame);
                                        break;
                                    }
                                }
                            }
                            finally
                            {
                                if (newChannel != null)
                                {
                                    newChannel.Flush();
                                    newChannel.Close();
                                }
                            }
                        }

                        var notWithinTimerange = serviceProvider.Services.Where(serviceInfo => !timeRange(serviceInfo.UtcTime)).ToList();
                        var services = serviceProvider.GetServiceCollection;

                        foreach (var info in notWithinTimerange)
                        {
                            services.Remove((NORRIRA.ServiceModel.ServiceInformation)(object)info);
                        }

                        channelIdentityTuple.Add(channel.InstanceIdentity);
                        setCurrentChannelProgress?.Invoke((int)(++progressCounter / progressTotal * 100.0));
                    }

                    foreach (var tuple in channelIdentityTuple)
                    {
                        serviceProvider.DeleteChannel(tuple);
                    }
                }
            }
            catch (IOException exception)
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Warning, Resources.CouldNotRetrieveServices, exception.Message);
                errorMessage = exception.Message;
            }
        }

        private static List<RegionInformation> BuildRegionInformationList(IRouteStore store, string inputFileName, FileSystemInfo outputPath, Business.Positioning.GeographicalRegionSet regionSet, RegionSplitFileNamingScheme namingScheme, out string errorMessage)
        {
            errorMessage = string.Empty;
            var trackPortionsToBeCreated = new List<RegionInformation>();
            var fileNameFactory = new RegionFilenameFactory();

            try
            {
                var waypoints = store.GetTrackWaypoints().ToList();

                if (waypoints.Any())
                {
                    var regionWaypointGroups = ExtractRegionWaypointGroups(regionSet, waypoints);

                    foreach (var waypointGroup in regionWaypointGroups.Where(waypointGroup => waypointGroup.Waypoints.Any()))
                    {
                        var dir = new DirectoryInfo(outputPath.FullName);
                        var filename = fileNameFactory.BuildNextFilename(namingScheme, waypointGroup.Name, inputFileName, dir);
                        var trackPortion = new RegionInformation(waypointGroup.Waypoints.ToList(), filename);
                        trackPortionsToBeCreated.Add(trackPortion);
                    }
                }
            }
            catch (Exception exception)
            {
                errorMessage = exception.Message;
            }

            return trackPortionsToBeCreated;
        }

        private static IEnumerable<Position.WaypointGroup> ExtractRegionWaypointGroups(Business.Positioning.GeographicalRegionSet regionSet, IEnumerable<IWaypoint> sourceWaypoints)
        {
            var waypointGroups = new List<Position.WaypointGroup>();
            var trackWaypoints = new List<IWaypoint>();

            Business.Positioning.GeographicalRegion lastRegion = null;

            // Split the positions based on which region it is currently in
            foreach (var waypoint in sourceWaypoints)
            {
                var region = GetRegionForWaypoint(regionSet, lastRegion, waypoint);

                // Check if the last waypoint was in a region and the current waypoint is not in that region or
                // check if the last waypoint was not in any region and the current waypoint is in a region.
                // In either of the two cases above we need to split the file.
                var shouldSplit = region != lastRegion || (region == null && lastRegion != null);

                if (shouldSplit)
                {
                    waypointGroups.Add(new Position.WaypointGroup(trackWaypoints, lastRegion != null ? lastRegion.Name : UndefinedRegionName));
                    trackWaypoints.Clear();
                }

                trackWaypoints.Add(waypoint);
                lastRegion = region;
            }

            if (trackWaypoints.Any())
            {
                waypointGroups.Add(new Position.WaypointGroup(trackWaypoints, lastRegion != null ? lastRegion.Name : UndefinedRegionName));
            }

            return waypointGroups;
        }

        private static Business.Positioning.GeographicalRegion GetRegionForWaypoint(Business.Positioning.GeographicalRegionSet regionSet, Business.Positioning.GeographicalRegion lastRegion, IWaypoint waypoint)
        {
            // Start by checking if the positions are within the same region as the last waypoint
            if (lastRegion != null && lastRegion.Polygon.Contains(waypoint.Position as Business.Positioning.GeographicalPosition))
            {
                return lastRegion;
            }

            // ... otherwise find the region the current point is in
            var region = regionSet.Regions.FirstOrDefault(r => r.Polygon.Contains(waypoint.Position as Business.Positioning.GeographicalPosition));

            return region;
        }

        private static void CopyContent(IRouteStore source, IRouteStore target, IDataContractSurrogate dataContractSurrogate, IUnityContainer container, RouteStatus? routeStatus = null)
        {
            Content fileContent;

            using (var streamInContent = target.GetStream(PartDescriptors.ContentPartDescriptor))
            {
                ConverterHelper.RawCopyStream(source.GetStream(PartDescriptors.ContentPartDescriptor), streamInContent);
                streamInContent.Seek(0, SeekOrigin.Begin);

                fileContent = Content.Create(streamInContent, dataContractSurrogate);
            }

            if (fileContent != null)
            {
                using (var content = new Content(container))
                {
                    content.InternalExtractionIdentities.Add(fileContent.Identity);
                    content.Identity = IdentityRepository.Identity.NewIdentity();
                    content.ProbeDescriptor = fileContent.ProbeDescriptor;
                    content.Subject = fileContent.Subject;
                    content.Description = fileContent.Description;
                    content.Tags = fileContent.Tags;

                    content.Time.StartTime = fileContent.Time.StartTime;
                    content.Time.StopTime = fileContent.Time.StopTime;

                    content.Status = routeStatus ?? fileContent.Status;

                    using (var streamOutContent = target.GetStream(PartDescriptors.ContentPartDescriptor))
                    {
                        streamOutContent.SetLength(0);
                        DataContractSurrogateSerializer.Serialize(content, streamOutContent, dataContractSurrogate);
                    }
                }
            }
        }

        private static void CopySystemInformation(IRouteStore source, IRouteStore target)
        {
            ConverterHelper.RawCopyStream(source.GetStream(PartDescriptors.SystemInformationPartDescriptor), target.GetStream(PartDescriptors.SystemInformationPartDescriptor));
        }

        private static void CopyPositions(IRouteStore source, IRouteStore target)
        {
            var trackContentType = source.GetContentType(PartDescriptors.GenericWaypointTrackPartDescriptor);
            if (!string.IsNullOrEmpty(trackContentType))
            {
                ConverterHelper.RawCopyStream(
                    source.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(trackContentType)),
                    target.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(trackContentType)));
            }

            var routeContentType = source.GetContentType(PartDescriptors.GenericWaypointRoutePartDescriptor);
            if (!string.IsNullOrEmpty(routeContentType))
            {
                ConverterHelper.RawCopyStream(
                    source.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(routeContentType)),
                    target.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(routeContentType)));
            }
        }

        private static int FindChannelIdentityOffset(IServiceProviderInformation serviceProviderInformation, IRouteStore store)
        {
            var result = 1;

            var serviceProviderChannelInformationList = serviceProviderInformation.ServiceProviderChannels
                .Select(spci => spci as ServiceProviderChannelInformation).Where(spci => spci != null);

            foreach (var serviceProviderChannelInformation in serviceProviderChannelInformationList)
            {
                var identities = store.GetRelationshipIdentities(PartDescriptors.ServiceProviderChannelPartDescriptor(serviceProviderChannelInformation.ServiceProviderRelationshipIdentity));

                foreach (var identity in identities)
                {
                    if (identity.StartsWith(PartDescriptors.ServiceProviderChannelPartDescriptor("X").Infix, StringComparison.OrdinalIgnoreCase))
                    {
                        var numericalValue = int.Parse(identity.Remove(0, PartDescriptors.ServiceProviderChannelPartDescriptor("X").Infix.Length), CultureInfo.InvariantCulture);
                        result = Math.Max(result, numericalValue);
                    }
                    else
                    {
                        result = 9999;
                    }
                }
            }

            return result + 1;
        }
    }
}
