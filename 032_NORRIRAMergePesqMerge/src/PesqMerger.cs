/*
 * Merges PESQ and voice quality measurement messages from a datasource into a copy of a route
 * file. Merge copies the source route to the destination, opens it as a ModifiableRoute and starts
 * RunMerge on a new thread. For each service provider, RunMerge asks CheckIfMerge whether some
 * PESQ or voice quality Start/Stop pair can load the datasource. If it can, MergeServiceProvider
 * queues messages older than each Stop, keyed by provider, channel and producer. OnComplete then
 * marks the route complete, writes the queues into new channels, closes the route and reports
 * through whichever completion callback is set. Subclasses supply the datasource-specific loading
 * through the abstract SetupDatasource.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route;
using NORRIRA.Route.Merge;
using NORRIRA.Route.Merge.Settings;
using NORRIRA.Services;

using NORRIRA.Core.Trace;

namespace NORRIRA.Merge.PesqMerge
{
    /// <summary>
    /// Content merger for SSIDs that holds QualityMeasurementReports that were not already merged into the route.
    /// </summary>
    public abstract class PesqMerger : BaseMerge
    {
        /// <summary>
        /// The sortable pattern yyyy-MM-ddTHH:mm:ss, used for the filter text.
        /// </summary>
        private const string DateTimeFormatString = "s";
        /// <summary>
        /// Seconds handed to each created channel's Start as its buffer span.
        /// </summary>
        private const int BufferTime = 2;
        /// <summary>
        /// Messages waiting to be written, keyed by provider instance, target channel and producer;
        /// EnqueueElement fills it and FlushMessagesToChannels empties it.
        /// </summary>
        private readonly Dictionary<Tuple<Identity, ChannelCategory, ProducerIdentity>, List<IIdentifiable>> channelMessageQueues = new Dictionary<Tuple<Identity, ChannelCategory, ProducerIdentity>, List<IIdentifiable>>();
        private readonly PesqDatasource datasource;
        private ModifiableRoute route;
        /// <summary>
        /// Maps each producer to the channel its messages go to; EnqueueElement drops elements from
        /// producers not listed here.
        /// </summary>
        private static readonly Dictionary<ProducerIdentity, ChannelCategory> ChannelLookup = new Dictionary<ProducerIdentity, ChannelCategory>
            {
                { ProducerIdentity.QualityMeasurement, ChannelCategory.QualityMeasurement },
                { ProducerIdentity.CCSMessage, ChannelCategory.CpichEcNo },
                { ProducerIdentity.SystemLog, ChannelCategory.SystemLog }
            };
        /// <summary>
        /// Kept so Reopen can close and open the same route file again; Close clears it.
        /// </summary>
        private Uri targetFilePath;

        /// <summary>
        /// Implemented by subclasses to load the datasource for the time window, phone number, log
        /// index and sub cause; the private overload calls it only after the service summary has
        /// passed its checks.
        /// </summary>
        protected abstract void SetupDatasource(PesqDatasource datasource,
                                                UtcTime start,
                                                UtcTime stop,
                                                String phoneNumber,
                                                String logIndex,
                                                int subCause);

        /// <summary>
        /// Resets the progress counters, copies the source route over the destination and opens the
        /// copy, then returns while RunMerge works on its own thread, so results arrive only
        /// through the callbacks. A missing source file is reported as a failure through
        /// OnComplete.
        /// </summary>
        public void Merge(Action<int, int, int> progressHandler,
                          Action<bool, String, String> completeHandler = null)
        {
            OnProgressAction = progressHandler;
            OnPesqCompleteAction = completeHandler;
            ProviderProgress = 0;
            ServiceProgress = 0;
            ProducerProgress = 0;

            if (File.Exists(MergeSettings.SourceUri.LocalPath))
            {
                try
                {
                    // The destination is overwritten if it exists; an IOException here is reported
                    // through a completion callback and ends the merge.
                    File.Copy(MergeSettings.SourceUri.LocalPath, MergeSettings.DestinationUri.LocalPath, true);
                }
                catch (IOException)
                {
                    if (OnCompleteAction != null)
                    {
                        OnCompleteAction(false, false);
                    }
                    else if (OnPesqCompleteAction != null)
                    {
                        OnPesqCompleteAction(false, MergeSettings.SourceUri.LocalPath, MergeSettings.DestinationUri.LocalPath);
                    }

                    return;
                }

                try
                {
                    Open(MergeSettings.DestinationUri);
                }
                catch (SystemException)
                {
                    // Failure is reported before rethrowing, so callers get a completion callback
                    // even though the exception still propagates.
                    OnComplete(false, false);
                    throw;
                }

                var t = new Thread(RunMerge);
                t.Start();
            }
            else
            {
                OnComplete(false, false);
            }
        }

        /// <summary>
        /// Stores the two-flag handler; because every report checks OnCompleteAction before
        /// OnPesqCompleteAction, this handler is the one called.
        /// </summary>
        public override void Merge(Action<int, int, int> progressHandler, Action<bool, bool> completeHandler)
        {
            OnCompleteAction = completeHandler;
            Merge(progressHandler, null);
        }

        /// <summary>
        /// After Close, both route and targetFilePath are null, so Reopen and
        /// SetSupportedExtensions do nothing until Open is called again.
        /// </summary>
        public override void Close()
        {
            if (route != null)
            {
                try
                {
                    // An ArgumentNullException while closing or disposing is only traced, and the
                    // route reference is still cleared.
                    route.Close();
                    route.Dispose();
                }
                catch (ArgumentNullException ex)
                {
                    Tracer.Write(TraceCategory.Merge, TraceEventType.Warning, "Crashed while disposing route", new object[] { ex });
                }

                route = null;
            }

            targetFilePath = null;
        }

        protected PesqMerger(IDataContractSurrogate dataContractSurrogate,
                             IUnityContainer container,
                             BaseMergeSettings settings,
                             PesqDatasource ds)
            : base(dataContractSurrogate, container, settings)
        {
            // The same datasource instance is reloaded for every service pair, so it holds only
            // the most recently loaded data.
            datasource = ds;
        }

        /// <summary>
        /// Visits every service provider, sets success once any provider queues at least one
        /// message, then reports through OnComplete. An exception from a provider is reported as a
        /// failure and then rethrown.
        /// </summary>
        protected void RunMerge()
        {
            var iterator = route.ServiceProviders;
            var counter = 0;
            ProviderProgress = 0;
            IsProcessing = true;
            var success = false;
            var containsAqm = true;
            foreach (IModifiableServiceProviderInformation serviceProviderInformation in iterator)
            {
                try
                {
                    // Short-circuit evaluation runs MergeServiceProvider only for providers where
                    // CheckIfMerge found a usable service pair.
                    if (CheckIfMerge(serviceProviderInformation) && (MergeServiceProvider(serviceProviderInformation) > 0))
                    {
                        success = true;
                    }
                }
                catch (SystemException)
                {
                    OnComplete(false, false);
                    throw;
                }

                // Integer division; with three providers the progress reads 33, 66 and then 100.
                ProviderProgress = (100 * ++counter) / route.ServiceProviders.Count();
                // containsAqm turns false only when the last provider is reached with nothing
                // merged; with no providers at all it stays true while success stays false.
                if (!success && (route.ServiceProviders.Count() == counter))
                {
                    containsAqm = false;
                }
            }

            OnComplete(success, containsAqm);
        }

        /// <summary>
        /// Only a successful merge marks the route complete and writes the queued messages, which
        /// needs the route still open and so comes before Close. Callbacks run after the route is
        /// closed, and IsProcessing is cleared last.
        /// </summary>
        protected void OnComplete(bool success, bool containsAqm)
        {
            if (success)
            {
                route.SetStatus(RouteStatus.RouteComplete);
                FlushMessagesToChannels();
            }

            if (OnProgressAction != null)
            {
                // While Close runs, a timer reports 100 for all three progress values at once and
                // every 10 seconds, and stops when the timer is disposed.
                TimerCallback callBack = state => OnProgressAction(100, 100, 100);
                using (new Timer(callBack, null, 0, 10000))
                {
                    Close();
                }
            }
            else
            {
                Close();
            }

            if (OnCompleteAction != null)
            {
                OnCompleteAction(success, containsAqm);
            }
            else if (OnPesqCompleteAction != null)
            {
                OnPesqCompleteAction(success, MergeSettings.SourceUri.LocalPath, MergeSettings.DestinationUri.LocalPath);
            }

            IsProcessing = false;
        }

        /// <summary>
        /// Scans the provider's services, remembering the latest PESQ or voice quality Start. A
        /// Stop of the same identity loads the datasource for that pair. The scan ends at the first
        /// pair that loads, leaving the datasource filled with its data, and the result tells
        /// whether any pair loaded.
        /// </summary>
        protected override bool CheckIfMerge(IServiceProviderInformation serviceProviderInformation)
        {
            var iterator = serviceProviderInformation.Services;
            var countInterval = false;
            var count = 0;
            ServiceProgress = 0;
            ServiceInformation service = null;
            foreach (var serviceInformation in iterator)
            {
                if (serviceInformation.IsServiceInformation())
                {
                    if ((serviceInformation.Identity == ServiceIdentity.Pesq) ||
                        (serviceInformation.Identity == ServiceIdentity.VoiceQuality))
                    {
                        if (serviceInformation.Action == ServiceAction.Start)
                        {
                            service = serviceInformation;
                        }

                        if ((serviceInformation.Action == ServiceAction.Stop) &&
                            (service != null) &&
                            (serviceInformation.Identity == service.Identity))
                        {
                            UtcTime mid = new UtcTime() { Time = service.UtcTime.Time };
                            // The window runs from one day before to one day after the Start time;
                            // a Start at noon gives noon the day before to noon the day after.
                            UtcTime utc1 = new UtcTime() { Time = mid.Time.AddDays(-1) };
                            UtcTime utc2 = new UtcTime() { Time = mid.Time.AddDays(1) };
                            countInterval = SetupDatasource(datasource, utc1, utc2, serviceInformation);
                            if (countInterval)
                            {
                                {
                                    // Only one service is needed
                                    ServiceProgress = 100;
                                    break;
                                }
                            }

                            // Clearing the Start means each later Stop needs a new Start of its
                            // own; Stops without a matching Start are ignored.
                            service = null;
                        }
                    }
                }

                count++;
                ServiceProgress = (100 * count) / serviceProviderInformation.Services.Count();
            }

            return countInterval;
        }

        /// <summary>
        /// Pairs Start and Stop services in the same way as CheckIfMerge, but handles every pair
        /// whose Stop status is Executed or Error. For each, it reloads the datasource and queues
        /// the messages. It returns the number of messages queued, which RunMerge reads as success
        /// when above zero.
        /// </summary>
        protected override int MergeServiceProvider(IServiceProviderInformation serviceProviderInformation)
        {
            // The cast throws InvalidCastException if the provider does not implement
            // IModifiableServiceProviderInformation.
            IModifiableServiceProviderInformation modifiableServiceProviderInformation = (IModifiableServiceProviderInformation)serviceProviderInformation;
            var iterator = serviceProviderInformation.Services;
            var count = 0;
            var elementCount = 0;
            ServiceInformation service = null;
            foreach (var serviceInformation in iterator)
            {
                if (serviceInformation.IsServiceInformation())
                {
                    if ((serviceInformation.Identity == ServiceIdentity.Pesq) ||
                        (serviceInformation.Identity == ServiceIdentity.VoiceQuality))
                    {
                        if (serviceInformation.Action == ServiceAction.Start)
                        {
                            service = serviceInformation;
                        }

                        if ((serviceInformation.Action == ServiceAction.Stop) &&
                            (service != null) &&
                            (serviceInformation.Identity == service.Identity))
                        {
                            UtcTime mid = new UtcTime() { Time = service.UtcTime.Time };
                            UtcTime utc1 = new UtcTime() { Time = mid.Time.AddDays(-1) };
                            UtcTime utc2 = new UtcTime() { Time = mid.Time.AddDays(1) };
                            {
                                if ((serviceInformation.ServiceExecutionSummary.Status == ServiceStatus.Executed) || (serviceInformation.ServiceExecutionSummary.Status == ServiceStatus.Error))
                                {
                                    if (SetupDatasource(datasource, utc1, utc2, serviceInformation))
                                    {
                                        var overrideUtcTo = serviceInformation.UtcTime;
                                        foreach (var datum in datasource.Messages)
                                        {
                                            // Only messages earlier than the Stop service time are
                                            // kept, so data after the service ended is not merged.
                                            if (datum.UtcTime < overrideUtcTo)
                                            {
                                                EnqueueElement(serviceProviderInformation.InstanceIdentity, datum);
                                                elementCount++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                count++;
                ProducerProgress = (100 * count) / modifiableServiceProviderInformation.Services.Count();
            }

            return elementCount;
        }

        /// <summary>
        /// Does nothing while no route is open.
        /// </summary>
        protected override void SetSupportedExtensions()
        {
            if (route != null)
            {
                SupportedExtensions = route.SupportedExtensions;
            }
        }

        /// <summary>
        /// A failure to clear the file attributes, such as on a read-only copy, is only traced; the
        /// route is then opened, its extensions copied and the path remembered.
        /// </summary>
        private void Open(Uri path)
        {
            try
            {
                File.SetAttributes(path.LocalPath, FileAttributes.Normal);
            }
            catch (Exception)
            {
                Tracer.Write(TraceCategory.Merge, TraceEventType.Warning, "Could not reset destination attributes", new object[0]);
            }

            route = new ModifiableRoute(DataContractSurrogate, Container);
            route.Open(path);
            SetSupportedExtensions();
            targetFilePath = path;
        }

        private void Reopen()
        {
            if (route != null)
            {
                if (targetFilePath != null)
                {
                    // The path is copied first because Close sets targetFilePath to null.
                    var uri = targetFilePath;
                    Close();
                    Open(uri);
                }
            }
        }

        /// <summary>
        /// Reads the phone number, log index, synch time and sub cause from the service's execution
        /// summary. PESQ needs an Executed status and turns off the preference for quality
        /// measurement reports. Voice quality accepts Executed or Error, with a failure summary in
        /// the Error case. It returns false for any other identity or status, a missing summary, or
        /// an empty phone number or log index.
        /// </summary>
        private bool SetupDatasource(PesqDatasource ds, UtcTime start, UtcTime stop, ServiceInformation service)
        {
            String phoneNumber;
            String logIndex;
            UtcTime synchTime;
            var subCause = 0;
            bool preferMeasurementReports = true;
            if (service.Identity == ServiceIdentity.Pesq)
            {
                var exeSummary = service.ServiceExecutionSummary.GetSummary<PesqExecutionSummary>();
                if ((exeSummary != null) && (service.ServiceExecutionSummary.Status == ServiceStatus.Executed))
                {
                    phoneNumber = exeSummary.PhoneNumber;
                    logIndex = exeSummary.LogIndex;
                    synchTime = exeSummary.SynchTime;
                    preferMeasurementReports = false;
                }
                else
                {
                    return false;
                }
            }
            else if (service.Identity == ServiceIdentity.VoiceQuality)
            {
                if (service.ServiceExecutionSummary.Status == ServiceStatus.Executed)
                {
                    var exeSummary = service.ServiceExecutionSummary.GetSummary<VoiceQualityExecutionSummary>();
                    if (exeSummary == null)
                    {
                        return false;
                    }

                    phoneNumber = exeSummary.PhoneNumber;
                    logIndex = exeSummary.LogIndex;
                    synchTime = exeSummary.SynchTime;
                }
                else if (service.ServiceExecutionSummary.Status == ServiceStatus.Error)
                {
                    var exeSummary = service.ServiceExecutionSummary.GetSummary<VoiceQualityFailureExecutionSummary>();
                    if (exeSummary == null)
                    {
                        return false;
                    }

                    phoneNumber = exeSummary.PhoneNumber;
                    logIndex = exeSummary.LogIndex;
                    synchTime = exeSummary.SynchTime;
                    subCause = exeSummary.SubCause;
                    // An invalid sub cause is mapped to 0, the same value used when no sub cause
                    // applies.
                    if (subCause == VoiceQualityFailureExecutionSummary.InvalidSubCause)
                    {
                        subCause = 0;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            if (string.IsNullOrEmpty(phoneNumber) || string.IsNullOrEmpty(logIndex))
            {
                return false;
            }
            
            SetupDatasource(ds, start, stop, phoneNumber, logIndex, subCause);
            // The filter keeps only rows whose Time lies within the window; both bounds are
            // included.
            ds.SetFilter(CreateDateTimeFilter(start, stop));
            ds.SetSynchTime(synchTime);
            ds.PreferQualityMeasurementReports = preferMeasurementReports;
            return true;
        }

        /// <summary>
        /// Appends the element to the queue for its provider, channel and producer, creating the
        /// queue on first use; producers without a channel mapping are skipped.
        /// </summary>
        private void EnqueueElement(Identity providerIdentity, IIdentifiable element)
        {
            ChannelCategory channelCategory;
            if (!ChannelLookup.TryGetValue(element.ProducerIdentity, out channelCategory))
            {
                return;
            }

            List<IIdentifiable> queue;
            var key = Tuple.Create(providerIdentity, channelCategory, element.ProducerIdentity);
            if (!channelMessageQueues.TryGetValue(key, out queue))
            {
                channelMessageQueues[key] = queue = new List<IIdentifiable>();
            }

            queue.Add(element);
        }

        /// <summary>
        /// Writes each queue into a new channel on its provider and finally empties all queues.
        /// Queues whose provider is no longer found in the route are dropped without being written.
        /// </summary>
        private void FlushMessagesToChannels()
        {
            var flushed = false;
            foreach (var kvp in channelMessageQueues)
            {
                if (flushed)
                {
                    // After a queue has been written, the route is closed and reopened before the
                    // next channel is created.
                    Reopen();
                }

                var providerIdentity = kvp.Key.Item1;
                var channel = kvp.Key.Item2;
                var identity = kvp.Key.Item3;
                var queue = kvp.Value;
                // The provider is looked up in the current route by instance identity, since a
                // reopen replaces the route object.
                var provider = route.ServiceProviders
                                    .Where(p => (p.InstanceIdentity == providerIdentity)).FirstOrDefault() as IModifiableServiceProviderInformation;
                if (provider == null)
                {
                    continue;
                }

                var scpi = provider.CreateChannel(channel, identity, false);
                scpi.Start(TimeSpan.FromSeconds(BufferTime));
                scpi.AddElements(queue);
                flushed = true;
            }

            channelMessageQueues.Clear();
        }

        /// <summary>
        /// Builds a filter such as "(Time &gt;= 'yyyy-MM-ddTHH:mm:ss') and (Time &lt;=
        /// 'yyyy-MM-ddTHH:mm:ss')" with invariant culture, so the text is the same on every
        /// machine.
        /// </summary>
        private static String CreateDateTimeFilter(UtcTime startTime, UtcTime stopTime)
        {
            return string.Format(CultureInfo.InvariantCulture,
                                    "(Time >= '{0}') and (Time <= '{1}')", 
                                    startTime.Time.ToString(DateTimeFormatString, CultureInfo.InvariantCulture), 
                                    stopTime.Time.ToString(DateTimeFormatString, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Receives the success flag and the source and destination paths; it is called only when
        /// OnCompleteAction is null.
        /// </summary>
        private Action<bool, String, String> OnPesqCompleteAction { get; set; }
    }
}
