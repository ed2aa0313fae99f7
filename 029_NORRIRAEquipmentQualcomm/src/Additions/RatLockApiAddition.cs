/*
 * Controls which radio access technologies a Qualcomm modem may use. It sends network-access and
 * device-management requests through an IApiWrapper, then blocks on a ManualResetEvent until a
 * matching reply, a confirming message or a timeout arrives. Device capabilities come from the
 * constructor or are read from the device once, then expanded into every non-empty OR-combination
 * of mode flags, and Lock accepts only a value in that set. Each request gets a fresh transaction
 * id that IsOurResponse matches replies against, and on a timeout with no reply
 * SendRequestWaitForEvent can send an Abort naming that id. CurrentLock queries the modem on every
 * read, while the capability list is shared state guarded by a static lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Request;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Indication;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request;

namespace NORRIRA.Equipment.Qualcomm.Additions {
    /// <summary>
    /// This addition provides a service for controlling the RAT lock (preferred mode for service).
    /// </summary>
    [Serializable]
    public class RatLockApiAddition : QualcommChannelModule, IMultiRatLock, IAddition {

        /// <summary>
        /// Seconds: the constructor converts its timeout argument with TimeSpan.FromSeconds, so by
        /// default each request waits up to 20 seconds.
        /// </summary>
        private const int DefaultApiRequestTimeout = 20;

        /// <summary>
        /// Builds request SDUs for SendRequestAndWaitForResponse, keyed by request type; only these
        /// two types are registered, so any other TRequest makes the dictionary lookup throw
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Type, Func<ushort, QmuxSdu>> MessageFactories = new Dictionary<Type, Func<ushort, QmuxSdu>> {
            { typeof (NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request.GetSystemSelectionPreference), transactionId => new NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request.GetSystemSelectionPreference (transactionId) },
            { typeof (NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Request.GetDeviceCapabilities), transactionId => new NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Request.GetDeviceCapabilities (transactionId) },
        };

        /// <summary>
        /// Supplies transaction ids, sends SDUs, delivers received SDUs to the handlers and exposes
        /// the serving-system state that CheckModePreference reads.
        /// </summary>
        private readonly IApiWrapper apiWrapper;

        /// <summary>
        /// Stays null until the constructor receives a capability value or the Capabilities getter
        /// first queries the device; once set, even to an empty array, it is never fetched again.
        /// </summary>
        private TechnologyDescriptor[] capabilities;
        private readonly TimeSpan apiRequestTimeout;
        /// <summary>
        /// Static, so the first-time capability query is serialized across all instances, not just
        /// within one.
        /// </summary>
        private static readonly object SyncRoot = new object ();

        #region IMultiRatLock Members

        /// <summary>
        /// A new Name object is created on every read.
        /// </summary>
        public Name Name { get { return new Name ("Multi-Model Lock"); } }

        /// <summary>
        /// Not cached: each read sends a GetSystemSelectionPreference request and blocks for up to
        /// the request timeout; a failed or timed-out query yields an empty sequence.
        /// </summary>
        public IEnumerable<TechnologyDescriptor> CurrentLock {
            get { return GetSystemSelectionPreference (); }
        }

        /// <summary>
        /// Every non-empty union of the device's capability flags, each expanded back into a
        /// technology array; three capabilities give seven entries.
        /// </summary>
        public TechnologyDescriptor[][] SupportedLockCombinations {
            get { return GetSupportedCombinationsTable (); }
        }

        /// <summary>
        /// Returns true only when the modem confirms the requested mode through a
        /// selection-preference indication or a serving-system message, not merely when the set
        /// request is acknowledged; a failure response ends the wait early with false, and a
        /// timeout also returns false.
        /// </summary>
        public bool Lock (IEnumerable<TechnologyDescriptor> technologies) {
            var techArray = technologies.ToArray ();

            // Unions the flags of all requested technologies, e.g. two technologies with flags A
            // and B give A|B; an empty input gives None, which is replaced by the union of all
            // capabilities.
            var modePreference = techArray.Aggregate (ModePreferences.None, (accumulate, next) => accumulate | next.ToModePreference ());
            if (modePreference == ModePreferences.None) {
                modePreference = AllSupportedModes;
            }

            // Rejects any union not formed from the device's own capabilities; reading
            // Capabilities here may trigger the one-time device query.
            if (!GetSupportedCombinations (Capabilities).Contains (modePreference)) {
                Trace ("RAT is not supported");
                return false;
            }

            var transactionId = apiWrapper.GenerateTransactionId ();
            var request = new SetSystemSelectionPreference (transactionId, modePreference);
            var success = false;
            // Starts true so that a timeout with no reply sends an Abort; the handler clears it
            // once the modem answers this transaction, after which a timeout just returns false.
            var isAbortRequired = true;

            using (var wait = new ManualResetEvent (false)) {
                // The first delegate inspects each received SDU while the second sends the request
                // and blocks; both reach success, isAbortRequired and wait through the closure, so
                // the handler's writes are what SendRequestWaitForEvent sees through its ref
                // parameter.
                apiWrapper.UsingDataReceivedHandler ((sender, args) => {
                    if (args == null) return;

                    // An SDU of another type casts to null, fails IsOurResponse and is then tried
                    // as a confirmation below.
                    var response = args.QmuxSdu as NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response.SetSystemSelectionPreference;
                    if (IsOurResponse (transactionId, response)) {
                        isAbortRequired = false;

                        Trace ("SetSPCompleted...{0}, response.TransactionId = {1}, response.Result = {2}, response.ErrorCode = {3}",
                            response.ToString (), request.TransactionId, response.Result, response.ErrorCode.ToDescription ());

                        // A successful response does not signal: the wait continues until a
                        // confirming message arrives or the timeout expires.
                        if (response.Result == NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.Result.Failure) {
                            SafeSignalWaitHandle (wait);
                        }
                    }
                    else if (CheckModePreference (modePreference, args.QmuxSdu)) {
                        success = true;
                        SafeSignalWaitHandle (wait);
                    }
                }, () => SendRequestWaitForEvent (request, wait, ref isAbortRequired));
            }

            if (success) {
                // The report names only the first requested technology, or the default value when
                // the caller passed an empty sequence.
                var item = new RatLockReport (techArray.FirstOrDefault (), modePreference == ModePreferences.None ? (byte) 0 : (byte) 1);

                SendLog (new LogFrame (LogFrame.InternalReportHeader, item));
            }

            return success;
        }

        /// <summary>
        /// A failed Send returns at once without waiting. Otherwise it blocks until the handler
        /// signals or the timeout expires, and sends an Abort only when the timeout expires with
        /// isAbortRequired still true; that Abort uses a fresh transaction id and references the
        /// timed-out request's id.
        /// </summary>
        private void SendRequestWaitForEvent<TRequest> (TRequest request, ManualResetEvent wait, ref bool isAbortRequired) where TRequest : ServiceTransactionHeader {
            Trace ("...SendRequestWaitForEvent, request = {0}, request.TransactionId = {1}", request.ToString (), request.TransactionId);
            if (!apiWrapper.Send (request)) {
                Trace (TraceEventType.Warning, "api.Send=0; request = {0}", request.ToString ());
                return;
            }

            if (wait.WaitOne (apiRequestTimeout, false)) { // In case of success, we don't need to abort the request.
                return;
            }

            // A reply arrived but no signal did, e.g. Lock got a success response with no
            // confirming message, so no Abort is sent.
            if (!isAbortRequired) {
                return;
            }

            Trace ("...SendRequestWaitForEvent, timed-out, request = {0}{1}", request.ToString (), isAbortRequired ? ", send Abort" : string.Empty);
            if (isAbortRequired) // If nobody has volunteered to set this to false, we have to assume the call failed, and we will need to send an Abort.
            {
                var abortRequest = new NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request.Abort (apiWrapper.GenerateTransactionId (), request.TransactionId);
                apiWrapper.Send (abortRequest);
            }
        }

        /// <summary>
        /// Always false; nothing here tracks reboots.
        /// </summary>
        public bool IsDeviceRebooted { get { return false; } }

        #endregion

        /// <summary>
        /// A non-null capability skips the device query entirely, its flags being split into
        /// technologies; the timeout argument is in seconds.
        /// </summary>
        internal RatLockApiAddition (IApiWrapper apiWrapper, ModePreferences? capability, int apiRequestTimeout = DefaultApiRequestTimeout) {
            this.apiWrapper = Enforce.ArgumentNotNull (apiWrapper, "apiWrapper");
            if (capability.HasValue) {
                this.capabilities = capability.Value.ToTechnologies ().ToArray ();
            }
            this.apiRequestTimeout = TimeSpan.FromSeconds (apiRequestTimeout);
        }

        /// <summary>
        /// Union of all capability flags, used by Lock when no technology is requested; reading it
        /// may trigger the device query.
        /// </summary>
        private ModePreferences AllSupportedModes { get { return Capabilities.Aggregate (ModePreferences.None, (accumulate, next) => accumulate | next.ToModePreference ()); } }

        /// <summary>
        /// Double-checked: the outer null test avoids taking the lock once loaded, and the inner
        /// one stops a thread that waited on the lock from querying a second time. A failed query
        /// stores an empty array, so later reads return empty without retrying.
        /// </summary>
        private IEnumerable<TechnologyDescriptor> Capabilities {
            get {
                // We use the lock instead of a simple feature switch to ensure no other thread will mess up this local instance
                if (capabilities == null) {
                    lock (RatLockApiAddition.SyncRoot) {
                        if (capabilities == null) {
                            capabilities = GetDeviceCapabilities ();
                        }
                    }
                }

                return capabilities;
            }
        }

        private IEnumerable<TechnologyDescriptor> GetSystemSelectionPreference () {
            // Aborts on timeout unless the modem replied; a null result means no reply, or a reply
            // of the wrong type, and becomes an empty array.
            var response = SendRequestAndWaitForResponse<NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request.GetSystemSelectionPreference, NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response.GetSystemSelectionPreference, IEnumerable<TechnologyDescriptor>> (HandleModePreferences, AbortRequest.UnlessResponseIsReceived);

            return response ?? new TechnologyDescriptor[0];
        }

        private IEnumerable<TechnologyDescriptor> HandleModePreferences (
                       NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response.GetSystemSelectionPreference response) {
            // Failure is traced and mapped to an empty list; a success with no mode preference is
            // converted from None.
            if (response.Result == NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.Result.Failure) {
                Trace (TraceEventType.Error, "HandleModePreferences, error code = {0}", response.ErrorCode.ToDescription ());
                return new List<TechnologyDescriptor> ();
            }
            else {
                return (response.ModePreference ?? ModePreferences.None).ToTechnologies ();
            }
        }

        private TechnologyDescriptor[] GetDeviceCapabilities () {
            // AbortRequest.Never: no Abort is sent if this query times out.
            var response = SendRequestAndWaitForResponse<NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Request.GetDeviceCapabilities, NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Response.GetDeviceCapabilities, TechnologyDescriptor[]> (HandleRadioInterfaces, AbortRequest.Never);
            return response ?? new TechnologyDescriptor[0];
        }

        private TechnologyDescriptor[] HandleRadioInterfaces (
                       NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Response.GetDeviceCapabilities response) {

            if (response.Result == NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.Result.Failure) {
                Trace (TraceEventType.Error, "HandleRadioInterfaces, error code = {0}", response.ErrorCode.ToDescription ());
                return new TechnologyDescriptor[0];
            }
            else {
                // Each radio interface reported by the device becomes one technology descriptor,
                // in reported order.
                return response.RadioInterfaces.Select (radioInterface => NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.RadioInterfaceExtension.ToTechnologyDesciptor (radioInterface)).ToArray ();
            }
        }

        /// <summary>
        /// A selection-preference SDU matches only when its mode equals expected exactly, so A|B
        /// does not match an expected A|B|C. A NAS GetServingSystem message matches when the
        /// serving radio interface's flags are all contained in expected and the PS or CS attach
        /// state is Attached; those values are read from apiWrapper.ServingSystem, not from the
        /// message itself.
        /// </summary>
        private bool CheckModePreference (ModePreferences expected, QmuxSdu sdu) {
            bool value = false;
            var systemSelectionPreference = sdu as SystemSelectionPreference;
            var message = sdu as NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Message;
            if (systemSelectionPreference != null) {
                Trace (
                    "\r\nCheckModePreference: receive unexpected radio interface message {0}, ModePreference = {1}", systemSelectionPreference.ToString (),
                    systemSelectionPreference.ModePreference.GetValueOrDefault ());
                if (systemSelectionPreference.ModePreference.HasValue) {
                    if (systemSelectionPreference.ModePreference.GetValueOrDefault () == expected) {
                        value = true;
                    }
                }
            }
            else if (message != null) {
                Tracer.Write ("...CheckModePreference .NasServingSystem");
                if (message.NASIdentity == MessageIdentity.GetServingSystem && expected.HasFlag (ToModePreference (apiWrapper.ServingSystem.RadioInterface)) &&
                    (apiWrapper.ServingSystem.PsAttachState == AttachState.Attached || apiWrapper.ServingSystem.CsAttachState == AttachState.Attached)) {
                    value = true;
                }
            }

            return value;
        }

        /// <summary>
        /// Builds the request through MessageFactories, matches the reply by transaction id and
        /// converts it with specificHandler; it returns null when no reply arrives in time.
        /// sendAbortRequest sets the initial isAbortRequired, so Never suppresses the timeout
        /// Abort.
        /// </summary>
        private TResult SendRequestAndWaitForResponse<TRequest, TResponse, TResult> (Func<TResponse, TResult> specificHandler, AbortRequest sendAbortRequest)
            where TRequest : ServiceMessage
            where TResponse : ServiceTransactionHeader
            where TResult : class {

            var transactionId = apiWrapper.GenerateTransactionId ();
            var request = MessageFactories [typeof (TRequest)].Invoke (transactionId) as TRequest;

            TResult result = default (TResult);
            var isAbortRequired = sendAbortRequest == AbortRequest.UnlessResponseIsReceived;

            using (var wait = new ManualResetEvent (false)) {
                apiWrapper.UsingDataReceivedHandler ((sender, args) => {
                    if (args == null) return;

                    // Any SDU with our transaction id ends the wait, even one of the wrong type,
                    // in which case result stays null.
                    if (IsOurResponse (transactionId, args.QmuxSdu)) {
                        isAbortRequired = false;
                        Trace ("...FromEventToResponse...{0}, transactionId = {1}", args.QmuxSdu.ToString (), transactionId);
                        var response = GetResponse<TResponse> (args.QmuxSdu);
                        if (response != null) {
                            result = specificHandler (response);
                        }

                        SafeSignalWaitHandle (wait);
                    }
                }, () => SendRequestWaitForEvent (request, wait, ref isAbortRequired));
            }

            return result;
        }

        /// <summary>
        /// Only SDUs carrying a transaction header can match; every other SDU returns false.
        /// </summary>
        private static bool IsOurResponse (ushort transactionId, QmuxSdu sdu) {
            var serviceHeader = sdu as ServiceTransactionHeader;
            if (serviceHeader != null) {
                return serviceHeader.TransactionId == transactionId;
            }

            return false;
        }

        /// <summary>
        /// A type mismatch is traced as an error and returns null instead of throwing.
        /// </summary>
        private TResponse GetResponse<TResponse> (QmuxSdu sdu) where TResponse : class {
            var response = sdu as TResponse;
            if (response == null) {
                Trace (TraceEventType.Error, "\r\n...GetResponse, incorrect response SDU type");

                return default (TResponse);
            }
            else {
                return response;
            }
        }

        private static ModePreferences ToModePreference (IEnumerable<RadioInterface> radioInterfaces) {
            // ORs the flags of every interface; an empty sequence gives None.
            return radioInterfaces.Aggregate (ModePreferences.None, (current, ri) => current | ToModePreference (ri));
        }

        /// <summary>
        /// Cdma1xEvdo sets two flags, Cdma2000|EvDo; any interface not listed maps to None, which
        /// Enum.HasFlag in CheckModePreference treats as contained in every expected value.
        /// </summary>
        private static ModePreferences ToModePreference (RadioInterface radioInterface) {
            var value = ModePreferences.None;
            switch (radioInterface) {
            case RadioInterface.Cdma1x:
                value = ModePreferences.Cdma2000;
                break;
            case RadioInterface.Tdscdma:
                value = ModePreferences.Tdscdma;
                break;
            case RadioInterface.Cdma1xEvdo:
                value = ModePreferences.Cdma2000 | ModePreferences.EvDo;
                break;
            case RadioInterface.Gsm:
                value = ModePreferences.Gsm;
                break;
            case RadioInterface.Umts:
                value = ModePreferences.Umts;
                break;
            case RadioInterface.Lte:
                value = ModePreferences.Lte;
                break;
            }
            return value;
        }

        private TechnologyDescriptor[][] GetSupportedCombinationsTable () {
            return GetSupportedCombinations (Capabilities).Select (c => c.ToTechnologies ().ToArray ()).ToArray ();
        }

        /// <summary>
        /// Recursively builds every non-empty union of the technologies' flags: the tail's
        /// combinations first, then the head alone, then the head ORed with each tail combination.
        /// For flags A, B, C the tail B, C gives C, B, B|C, and the result is C, B, B|C, A, A|C,
        /// A|B, A|B|C; n technologies give 2^n − 1 entries, with repeats if two share flags.
        /// </summary>
        private IEnumerable<ModePreferences> GetSupportedCombinations (IEnumerable<TechnologyDescriptor> technologies) {
            var techArray = technologies.ToArray ();

            if (!techArray.Any ()) {
                return new ModePreferences [0];
            }

            var head = techArray.First ();
            var tail = techArray.Skip (1).ToArray ();
            var supportedTail = GetSupportedCombinations (tail).ToArray ();
            var headAsModePreference = head.ToModePreference ();

            var retVal = new[] { headAsModePreference };
            var combinationsWithHead = retVal.Concat (supportedTail.Select (c => c | headAsModePreference));
            return supportedTail.Concat (combinationsWithHead);
        }

        private void Trace (string format, params object[] args) {
            Trace (TraceEventType.Verbose, format, args);
        }

        /// <summary>
        /// Prefixes the device's friendly name to the format string, then formats with the
        /// invariant culture; nothing is written when no Tracer is attached.
        /// </summary>
        private void Trace (TraceEventType severity, string format, params object[] args) {
            if (Tracer != null) {
                var message = string.Format (CultureInfo.InvariantCulture, "{0}: {1}", apiWrapper.FriendlyName, format);
                Tracer.Write (TraceCategory.Equipment, severity, message, args);
            }
        }

        /// <summary>
        /// Sets the initial isAbortRequired in SendRequestAndWaitForResponse.
        /// </summary>
        private enum AbortRequest {
            UnlessResponseIsReceived,
            Never
        }

        private delegate void SduHandlerDoneAction (bool abort, bool stop);

        private delegate void SduHandler<T> (int transactionId, QmuxSdu sdu, SduHandlerDoneAction doneAction);
    }
}
