/*
 * Locks a Qualcomm modem onto chosen radio bands per technology by exchanging QMI messages through
 * an API wrapper. Each modem query follows one pattern: take a transaction id, register a
 * data-received handler that matches the reply by that id, send the request, and block on a
 * ManualResetEvent until the handler signals it or a timeout expires. Capabilities are loaded
 * lazily from a band-capability query, falling back to the current system selection preference
 * when that query yields nothing. Lock reads the current preference, splits it into this
 * technology's bands and all others, and returns early if nothing would change. Otherwise it sends
 * a new preference and waits for a matching indication.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using Request = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Request;
    using Response = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Response;
    using NetworkAccessService = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;
    using QmiResult = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.Result;

    /// <summary>
    /// Besides the shown methods, the class draws on an inherited SendLog and a static
    /// SafeSignalWaitHandle. Every modem query needs ApiWrapper to be non-null; if it is null, the
    /// queries return empty results and Lock returns false.
    /// </summary>
    [Serializable]
    public class BandLockApiAddition : QualcommChannelModule, IBandLock, IAddition
    {
        /// <summary>
        /// Static, so one lock is shared by every instance, and the lazy capability loads of
        /// different modems run one at a time.
        /// </summary>
        private static readonly object SyncObject = new object();

        /// <summary>
        /// Null until first read, unless the constructor was given a band or LTE capability. Once
        /// built it is never reset, so later changes on the modem are not seen.
        /// </summary>
        private IDictionary<Technology, SelectionType> capabilities;

        public Name Name
        {
            get { return new Name("Device"); }
        }

        public IDictionary<Technology, SelectionType> Capabilities
        {
            // Double-checked lazy load: the outer null test avoids taking the lock once
            // capabilities exist, and the inner test stops a second thread that was waiting on the
            // lock from querying again.
            get
            {
                if (capabilities == null)
                {
                    lock (SyncObject)
                    {
                        if (capabilities == null)
                        {
                            capabilities = GetBandCapability();
                            // An empty result covers a failed send, a one-second timeout, or a
                            // non-success response. In each case the technologies are rebuilt from
                            // the bands now selected, which may be fewer than the modem supports.
                            if (capabilities.Count == 0)
                            {
                                capabilities = ParseCapabilityFromBands(GetSystemSelectionPreference());
                            }
                            else
                            {
                                // The band-capability reply can lack LTE. Any LTE bands in the
                                // current selection are then added, and only those. If an
                                // ArgumentNullException escapes, it is swallowed and the result
                                // stays as it is.
                                try
                                {
                                    if (!capabilities.Where(cap => cap.Key.Descriptor == Lte.TechnologyDescriptor).Any())
                                    {
                                        var bandsFromSysSel = ParseCapabilityFromBands(GetSystemSelectionPreference(), Lte.TechnologyDescriptor);
                                        foreach (var item in bandsFromSysSel)
                                        {
                                            capabilities.Add(item);
                                        }
                                    }
                                }
                                catch (ArgumentNullException) { }
                            }
                        }
                    }
                }
                // All entries are marked Unlocked by the parse methods, whatever the modem's real
                // lock state.
                return capabilities;
            }
        }

        /// <summary>
        /// Each call sends a fresh GetSystemSelectionPreference query. It returns an empty list on
        /// timeout, failure, or when the technology has no selected bands.
        /// </summary>
        public IEnumerable<BandDescriptor> GetCurrentLock(TechnologyDescriptor technology)
        {
            Func<Band, bool> condition = (band) => band.TechnologyDescriptor == technology;

            // ToList forces the query now, so the result does not repeat the modem request when
            // enumerated again.
            return GetSystemSelectionPreference().Where(condition).Select((band) => band.Descriptor).ToList();
        }

        public string Information
        {
            // Always empty; the addition provides no descriptive text.
            get { return String.Empty; }
        }

        /// <summary>
        /// Returns true if the bands are already locked, or if the modem confirms the new
        /// preference by an indication within five seconds. An empty band list means every band the
        /// technology supports. It returns false on send failure, an error response, a timeout, or
        /// an indication that differs from the request.
        /// </summary>
        public bool Lock(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands)
        {
            Func<Band, bool> bandCondition;
            Func<Band, bool> lteBandCondition;

            Enforce.ArgumentNotNull(technology, "technology");
            Enforce.ArgumentNotNull(bands, "bands");

            bool isSuccess = false;
            NetworkAccessService.BandPreference bandPreference;
            NetworkAccessService.LteBandPreference lteBandPreference;
            // One snapshot of the current preference is taken, so the bands of other technologies
            // can be kept unchanged in the new request.
            List<Band> currentLock = GetSystemSelectionPreference().ToList();
            List<BandDescriptor> currentLockThisTech;
            List<BandDescriptor> currentLockOtherTechs;

            bandCondition = (band) => band.TechnologyDescriptor == technology;
            // Despite its name, this selects every band not of the target technology, LTE or not.
            // Those bands are merged back so locking one technology does not unlock the others.
            lteBandCondition = (band) => band.TechnologyDescriptor != technology;
            currentLockThisTech = currentLock.Where(bandCondition).Select((band) => band.Descriptor).ToList();
            currentLockOtherTechs = currentLock.Where(lteBandCondition).Select((band) => band.Descriptor).ToList();


            // Skipping the request when nothing changes avoids a five-second wait for an
            // indication the modem may never send. The lock report is still logged.
            if (IsAlreadyLockedOnBands(technology, bands, currentLockThisTech))
            {
                SendLog(new LogFrame(LogFrame.InternalReportHeader, new BandLockReport(technology, Locked(technology, bands))));
                return true;
            }
            else
            {
                ParseBandPreferenceToLock(technology, bands, currentLockOtherTechs, out bandPreference, out lteBandPreference);
            }

            if (ApiWrapper != null)
            {
                using (var wait = new ManualResetEvent(false))
                {
                    Tracer.Write(TraceCategory.QualcommMessage, TraceEventType.Information, "Sending SetSystemSelectionPreference request for {0}.", ApiWrapper.FriendlyName);

                    ushort tid = this.ApiWrapper.GenerateTransactionId();
                    var request = new NetworkAccessService.Request.SetSystemSelectionPreference(tid);

                    // A None preference leaves that field off the request. For example, locking
                    // LTE while no other technology has selected bands sends only the LTE field.
                    if (bandPreference != NetworkAccessService.BandPreference.None)
                    {
                        request.BandPreference = bandPreference;
                    }

                    if (lteBandPreference != NetworkAccessService.LteBandPreference.None)
                    {
                        request.LteBandPreference = lteBandPreference;
                    }

                    // Written by the handler on the receiving thread and read after
                    // UsingDataReceivedHandler returns. It only decides whether an Abort is needed
                    // on timeout.
                    bool isResponseReceived = false;
                    EventHandler<QmuxEventArgs> eventHandler = (sender, args) =>
                    {
                        if (args != null)
                        {
                            var response = args.QmuxSdu as NetworkAccessService.Response.SetSystemSelectionPreference;
                            var indication = args.QmuxSdu as NetworkAccessService.Indication.SystemSelectionPreference;
                            if (response != null && response.TransactionId == tid)
                            {
                                isResponseReceived = true;
                                Tracer.Write(TraceCategory.QualcommMessage, TraceEventType.Information, "Setting system selection response for {0}, Result:{1}, Error:{2}", ApiWrapper.FriendlyName, response.Result, response.ErrorCode.ToDescription());

                                // A success response does not end the wait, because the preference
                                // is confirmed only by the later indication. An error response
                                // signals at once, and isSuccess stays false.
                                if (response.Result != QmiResult.Success)
                                {
                                    QualcommChannelModule.SafeSignalWaitHandle(wait);
                                }
                                return;
                            }

                            if (indication != null)
                            {
                                Tracer.Write(TraceCategory.QualcommMessage, TraceEventType.Information, "System selection indication for {0}, Received:Bear:{1};LTE:{2}", ApiWrapper.FriendlyName, indication.BandPreference.GetValueOrDefault(NetworkAccessService.BandPreference.None), indication.LteBandPreference.GetValueOrDefault(NetworkAccessService.LteBandPreference.None));

                                // A field that was not requested counts as matched from the start.
                                // A requested field counts only if the indication carries it with
                                // the same value. If the indication omits a requested field, the
                                // lock is not confirmed.
                                bool bandLock = (bandPreference == NetworkAccessService.BandPreference.None) ? true : false;
                                bool lteBandLock = (lteBandPreference == NetworkAccessService.LteBandPreference.None) ? true : false;

                                if (indication.BandPreference != null)
                                {
                                    bandLock = indication.BandPreference == bandPreference;
                                }
                                if (indication.LteBandPreference != null)
                                {
                                    lteBandLock = indication.LteBandPreference == lteBandPreference;
                                }

                                // Indications that do not match are ignored, and the wait
                                // continues until a matching one arrives or the five seconds
                                // expire.
                                if (bandLock && lteBandLock)
                                {
                                    isSuccess = true;
                                    QualcommChannelModule.SafeSignalWaitHandle(wait);
                                }
                            }
                        }
                    };

                    this.ApiWrapper.UsingDataReceivedHandler(eventHandler, () =>
                    {
                        if (this.ApiWrapper.Send(request))
                        {
                            // Abort is sent only when no response came for this transaction. If
                            // the modem accepted the request but sent no matching indication,
                            // nothing is aborted and Lock returns false.
                            if (!wait.WaitOne(5000)) //max 5s
                            {
                                if (!isResponseReceived)
                                {
                                    NetworkAccessService.Request.Abort abort = new NetworkAccessService.Request.Abort(this.ApiWrapper.GenerateTransactionId(), tid);
                                    this.ApiWrapper.Send(abort);
                                }
                            }
                        }
                    });

                    if (isSuccess)
                    {
                        SendLog(new LogFrame(LogFrame.InternalReportHeader, new BandLockReport(technology, Locked(technology, bands))));
                        return true;
                    }
                }
            }
            return isSuccess;
        }

        // Without capabilities (the caller has none): the constructor below stops before parsing them.
        internal BandLockApiAddition(IApiWrapper apiWrapper)
            : this(apiWrapper, null, null)
        {
        }

        /// <summary>
        /// When either capability is supplied, the capabilities are built here and the lazy modem
        /// query in Capabilities is never made.
        /// </summary>
        internal BandLockApiAddition(IApiWrapper apiWrapper, BandCapability? bandCapability, LteBandCapability? lteBandCapability)
        {
            if (apiWrapper == null)
            {
                throw new ArgumentNullException("apiWrapper", "The API wrapper must not be null.");
            }

            ApiWrapper = apiWrapper;

            if (bandCapability == null && lteBandCapability == null)
            {
                return;
            }

            capabilities = ParseCapability(bandCapability, lteBandCapability);
        }

        internal IApiWrapper ApiWrapper
        {
            get;
            private set;
        }

        /// <summary>
        /// Builds both QMI masks for the new preference. The target technology's bands come from
        /// the request, or from all its capability bands when the request is empty. Bands of every
        /// other technology are taken from the current lock.
        /// </summary>
        private void ParseBandPreferenceToLock(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bandsToLock, IEnumerable<BandDescriptor> currentLockOtherTechs, out NetworkAccessService.BandPreference bandPreference, out NetworkAccessService.LteBandPreference lteBandPreference)
        {
            // LTE lives in its own mask, so the LTE field comes only from the requested bands. The
            // other mask keeps the current bands of all other technologies.
            if (technology == Lte.TechnologyDescriptor)
            {
                if (!bandsToLock.Any())
                {
                    // First throws InvalidOperationException when Capabilities has no entry for
                    // the technology.
                    KeyValuePair<Technology, SelectionType> lteCapability = Capabilities.First(cap => cap.Key.Descriptor == technology);
                    Technology lteTech = lteCapability.Key;
                    lteBandPreference = lteTech.BandDescriptors.AsBandDescriptorEnumerable().ToLteBandPreference();
                }
                else
                {
                    lteBandPreference = bandsToLock.ToLteBandPreference();
                }
                bandPreference = currentLockOtherTechs.ToBandPreference();
            }
            else
            {
                if (bandsToLock.Any())
                {
                    // Bit-OR merges the two sets. For example, locking to one band of a technology
                    // while another technology holds two bands sets all three bits.
                    bandPreference = bandsToLock.ToBandPreference() | currentLockOtherTechs.ToBandPreference();
                }
                else
                {
                    var lteCapability = Capabilities.First(cap => cap.Key.Descriptor == technology);

                    bandPreference = BandPreferenceExtension.ToBandPreference(lteCapability.Key.BandDescriptors.AsBandDescriptorEnumerable()) |
                                        BandPreferenceExtension.ToBandPreference(currentLockOtherTechs);
                }
                // The current LTE lock sits in currentLockOtherTechs, so this carries it over
                // unchanged into the request.
                lteBandPreference = currentLockOtherTechs.ToLteBandPreference();
            }
        }

        /// <summary>
        /// Queries the device management service with a one-second timeout and no Abort on expiry.
        /// An empty dictionary means no usable answer, and Capabilities then falls back.
        /// </summary>
        private IDictionary<Technology, SelectionType> GetBandCapability()
        {
            var capability = new Dictionary<Technology, SelectionType>();

            if (ApiWrapper != null)
            {
                using (var wait = new ManualResetEvent(false))
                {
                    Tracer.Write(TraceCategory.QualcommMessage, TraceEventType.Information, "Sending GetBandCapability request for {0}.", ApiWrapper.FriendlyName);

                    ushort tid = this.ApiWrapper.GenerateTransactionId();
                    var request = new Request.GetBandCapability(tid);

                    EventHandler<QmuxEventArgs> eventHandler = (sender, args) =>
                    {
                        if (args != null)
                        {
                            var response = args.QmuxSdu as Response.GetBandCapability;
                            if (response != null && response.TransactionId == tid)
                            {
                                Tracer.Write(TraceCategory.QualcommMessage, TraceEventType.Information, "Getting band capability response for {0}, Result:{1}, Error:{2}", ApiWrapper.FriendlyName, response.Result, response.ErrorCode.ToDescription());

                                if (response.Result == QmiResult.Success)
                                {
                                    // The handler reassigns the captured local, so the parsed
                                    // result is visible to the return below once the wait has been
                                    // signalled.
                                    capability = ParseCapability(response.BandCapability, response.LteBandCapability);
                                }
                                // Signalled on both success and error, so an error reply ends the
                                // wait early instead of running out the timeout.
                                QualcommChannelModule.SafeSignalWaitHandle(wait);
                                return;
                            }
                        }
                    };

                    this.ApiWrapper.UsingDataReceivedHandler(eventHandler, () =>
                    {
                        if (this.ApiWrapper.Send(request))
                        {
                            if (!wait.WaitOne(1000))
                            {
                                Tracer.Write(TraceCategory.QualcommMessage, TraceEventType.Information, "Getting band capability request time out for {0}.", ApiWrapper.FriendlyName);
                                return;
                            }
                        }
                        else
                        {
                            Tracer.Write(TraceCategory.QualcommMessage, TraceEventType.Stop, "Failed to send the request for {0}.", ApiWrapper.FriendlyName);
                        }
                    });
                }
            }
            return capability;
        }

        /// <summary>
        /// Returns the bands now selected on the modem, combining both masks into one list. The
        /// list is empty when ApiWrapper is null, the send fails, the response is an error, or five
        /// seconds pass.
        /// </summary>
        private IEnumerable<Band> GetSystemSelectionPreference()
        {
            var current = new List<Band>();

            if (ApiWrapper != null)
            {
                using (var wait = new ManualResetEvent(false))
                {
                    Tracer.Write(TraceCategory.QualcommMessage, TraceEventType.Information, "Sending GetSystemSelectionPreference request for {0}.", ApiWrapper.FriendlyName);

                    var tid = ApiWrapper.GenerateTransactionId();
                    var request = new NetworkAccessService.Request.GetSystemSelectionPreference(tid);

                    EventHandler<QmuxEventArgs> eventHandler = (sender, args) =>
                    {
                        if (args != null)
                        {
                            var response = args.QmuxSdu as NetworkAccessService.Response.GetSystemSelectionPreference;
                            if (response != null && response.TransactionId == tid)
                            {
                                Tracer.Write(TraceCategory.QualcommMessage, TraceEventType.Information, "Getting system selection response for {0}, Result:{1}, Error:{2}", ApiWrapper.FriendlyName, response.Result, response.ErrorCode.ToDescription());

                                if (response.Result == QmiResult.Success)
                                {
                                    // A missing field is treated as None, so a reply carrying only
                                    // one mask still gives that mask's bands.
                                    var bear = response.BandPreference.GetValueOrDefault(NetworkAccessService.BandPreference.None);
                                    current.AddRange(bear.ToBands());

                                    var lte = response.LteBandPreference.GetValueOrDefault(NetworkAccessService.LteBandPreference.None);
                                    current.AddRange(lte.ToBands());
                                }

                                QualcommChannelModule.SafeSignalWaitHandle(wait);
                                return;
                            }
                        }
                    };

                    this.ApiWrapper.UsingDataReceivedHandler(eventHandler, () =>
                    {
                        if (this.ApiWrapper.Send(request))
                        {
                            // On timeout, an Abort naming the original transaction id is sent
                            // under a new id of its own, and the partial list, usually empty, is
                            // returned.
                            if (!wait.WaitOne(5000))
                            {
                                NetworkAccessService.Request.Abort abort = new NetworkAccessService.Request.Abort(this.ApiWrapper.GenerateTransactionId(), tid);
                                ApiWrapper.Send(abort);
                            }
                        }
                        else
                        {
                            Tracer.Write(TraceCategory.QualcommMessage, TraceEventType.Stop, "Failed to send the request for {0}.", ApiWrapper.FriendlyName);
                        }
                    });
                }
            }
            return current.AsEnumerable();
        }

        /// <summary>
        /// Groups the bands of both capability masks into one Technology per descriptor. A null
        /// argument contributes nothing, and every resulting entry is marked Unlocked.
        /// </summary>
        private static Dictionary<Technology, SelectionType> ParseCapability(BandCapability? bandCapability, LteBandCapability? lteBandCapability)
        {
            Dictionary<TechnologyDescriptor, Technology> technologies;
            technologies = new Dictionary<TechnologyDescriptor, Technology>();

            if (bandCapability != null)
            {
                foreach (var band in bandCapability.Value.ToBands())
                {
                    if (!technologies.ContainsKey(band.TechnologyDescriptor))
                    {
                        technologies.Add(band.TechnologyDescriptor, new Technology(band.TechnologyDescriptor));
                    }
                    technologies[band.TechnologyDescriptor].Add(band);
                }
            }

            if (lteBandCapability != null)
            {
                technologies.Add(Lte.TechnologyDescriptor, new Technology(Lte.TechnologyDescriptor));
                foreach (var band in lteBandCapability.Value.ToBands())
                {
                    // Each LTE band is looked up under its own descriptor, relying on it matching
                    // the LTE entry created just above.
                    technologies[band.TechnologyDescriptor].Add(band);
                }
            }

            return technologies.ToDictionary(technology => technology.Value, technology => SelectionType.Unlocked);
        }

        /// <summary>
        /// Passing onlyOfTechnology keeps just that technology's bands. Capabilities uses this to
        /// add LTE alone without duplicating technologies it already has.
        /// </summary>
        private static Dictionary<Technology, SelectionType> ParseCapabilityFromBands(IEnumerable<Band> bands, TechnologyDescriptor onlyOfTechnology = null)
        {
            Dictionary<TechnologyDescriptor, Technology> technologies;
            technologies = new Dictionary<TechnologyDescriptor, Technology>();

            foreach (var band in bands)
            {
                if (onlyOfTechnology == null || band.TechnologyDescriptor == onlyOfTechnology)
                {
                    if (!technologies.ContainsKey(band.TechnologyDescriptor))
                    {
                        technologies.Add(band.TechnologyDescriptor, new Technology(band.TechnologyDescriptor));
                    }
                    technologies[band.TechnologyDescriptor].Add(band);
                }
            }

            return technologies.ToDictionary(technology => technology.Value, technology => SelectionType.Unlocked);
        }

        /// <summary>
        /// Compares the request with the current lock for one technology.
        /// </summary>
        private bool IsAlreadyLockedOnBands(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands, IEnumerable<BandDescriptor> currentLockThisTech)
        {
            bool alreadyLock = false;
            // A non-empty request matches only as a set of the same size. For example, requesting
            // bands 1 and 3 while 3 and 1 are locked gives true, and requesting 1 while 1 and 3
            // are locked gives false. An empty request with nothing currently locked also gives
            // true.
            if (bands.Count() == currentLockThisTech.Count())
            {
                alreadyLock = true;
                foreach (var band in bands)
                {
                    if (!currentLockThisTech.Contains(band))
                    {
                        alreadyLock = false;
                        break;
                    }
                }
            }

            // Only an empty request that did not already match reaches the capability comparison.
            if (alreadyLock || bands.Any())
            {
                return alreadyLock;
            }

            // An empty request means all supported bands, so the current lock is compared with the
            // full capability set through the same mask conversion that Lock would send.
            KeyValuePair<Technology, SelectionType> capability = Capabilities.First(cap => cap.Key.Descriptor == technology);
            IEnumerable<BandDescriptor> bandsToLock = capability.Key.BandDescriptors.AsBandDescriptorEnumerable();

            if (technology == Lte.TechnologyDescriptor)
            {
                alreadyLock = currentLockThisTech.ToLteBandPreference() == bandsToLock.ToLteBandPreference();
            }
            else
            {
                alreadyLock = (currentLockThisTech.ToBandPreference() == bandsToLock.ToBandPreference());
            }
            return alreadyLock;
        }

        /// <summary>
        /// Produces the flag carried in BandLockReport. It is 0 when the requested band count
        /// equals the technology's capability band count, and 1 otherwise. For example, with four
        /// LTE bands supported, locking two gives 1 and locking all four gives 0.
        /// </summary>
        private byte Locked(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands)
        {
            IEnumerable<BandDescriptor> def;
            // First throws when the technology is missing from Capabilities. The null check below
            // applies only if AsBandDescriptorEnumerable returns null.
            def = Capabilities.First(cap => cap.Key.Descriptor == technology).Key.BandDescriptors.AsBandDescriptorEnumerable();
            return def == null ? (byte)0 : def.Count() == bands.Count() ? (byte)0 : (byte)1;
        }
    }
}
