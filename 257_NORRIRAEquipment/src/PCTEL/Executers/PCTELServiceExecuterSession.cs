/*
 * Runs one scan session against a PCTEL scanner through CCR ports, with subclasses supplying the
 * actual start logic. The constructor gives each instance its own dispatcher queue and activates a
 * loop that waits on startScanPort. Start posts the session context to that port, waits on the
 * context, and then stops the scan. The loop runs the subclass's InternalStartScan for each posted
 * context and then waits for a status posted through PostStatus, reporting a null or failed status
 * as an error. Scan numbers taken from a ScanNumberManager are recorded with the owning session's
 * identity and revoked when stopped or removed.
 */
namespace NORRIRA.Equipment.PCTEL.Executers
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.InteropServices;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Request;
    using NORRIRA.Equipment.PCTEL.Application.Response.Status;
    using NORRIRA.Equipment.PCTEL.Settings;
    using NORRIRA.Equipment.PCTEL.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Common.LANSARO.Codes;
    using Microsoft.Ccr.Core;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using Causality = Microsoft.Ccr.Core.Causality;

    /// <summary>
    /// Holds the per-session state: the channel to the scanner, the scan numbers this executer
    /// owns, the UE identities registered with the broker, and the ports that drive
    /// SynchronizeStartScan. Subclasses implement InternalStartScan and must call PostStatus when
    /// the start attempt is done, because the loop waits for that status before it accepts another
    /// message.
    /// </summary>
    [Guid("D2DA9BF5-7CBB-46C1-AFDB-2390279B0D22")]
    public abstract class PCTELServiceExecuterSession<TSettingsSet> : IDisposableImpl
        where TSettingsSet : IServiceSettingsSet
    {
         #region Public Methods
        /// <summary>
        /// Posting the context hands it to the SynchronizeStartScan loop on CcrQueue, so the start
        /// itself runs on a dispatcher thread while this caller waits on the context. The finally
        /// block makes StopScan run even when Wait throws, so the session's scan numbers are
        /// released on every exit path.
        /// </summary>
        public virtual SessionResult Start(SessionContext<TSettingsSet> sessionContext)
        {
            try
            {
                this.startScanPort.Post(sessionContext);   //send start ccr-event

                sessionContext.Wait();                     // block until stopped ccr-event are received
            }
            finally
            {
                this.Trace("StopScan ENTER");
                this.StopScan(sessionContext);
                this.Trace("StopScan EXIT");
            }

            return new SessionResult();
        }

        /// <summary>
        /// Revokes every recorded scan number, whichever session owns it, whereas StopScan only
        /// touches the current session's numbers. Clear runs after the loop because removing
        /// entries while enumerating the dictionary would throw.
        /// </summary>
        public void RemoveAllScanNumbers()
        {
            foreach (KeyValuePair<short, int> entry in this.ScanNumbers)
            {
                this.ScanNumberManager.Revoke(entry.Key);
            }

            this.ScanNumbers.Clear();
        }
        #endregion

        #region Protected Methods
        protected void StopScan(SessionContext<TSettingsSet> sessionContext)
        {
            //  Make sure that we unregister any and all UE(s).
            foreach (Identity ueIdentity in this.FollowUeIdentities)
            {
                if (ueIdentity != Identity.Empty)
                {
                    this.Broker.Unregister(ueIdentity);
                }
            }

            // Only scan numbers whose value equals this session's identity are stopped; for
            // example, with ScanNumbers {3:7, 4:9} and session identity 7 the list is [3]. ToList
            // takes a copy, so RemoveScanNumber in the finally block can change the dictionary
            // without breaking this enumeration.
            var scanNumbers = this.ScanNumbers.Where(entry => entry.Value == sessionContext.SessionIdentity)
                                              .Select(entry => entry.Key)
                                              .ToList();
            short lastScanNumber_or_invalid = 0;

            try
            {
                // All stops at the first status that did not succeed, so in that case the
                // remaining scan numbers get no stop request; an empty list yields true and sends
                // nothing.
                bool result = scanNumbers.Select(this.SendStopRequest).All(status => status.Succeeded());

                if (!result)
                {
                    Tracer.Write(TraceCategory.Service, TraceEventType.Error, "Not all scan numbers are stopped");
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unknown, "Failed to start App scanlist"));
                }
            }
            catch (Exception e)
            {
                // Any exception from the try block, including one rethrown by SendStopRequest, is
                // reported with its message as an external library error.
                Tracer.Write(TraceCategory.Service, TraceEventType.Error, "Caught an unexpected exception: {0}.", e);
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ExternalLibraryException, e.Message));
            }
            finally
            {
                // Runs whether or not stopping succeeded, so every scan number collected above is
                // revoked from the manager and dropped from ScanNumbers.
                foreach (short scanNumber in scanNumbers)
                {
                    lastScanNumber_or_invalid = scanNumber;
                    this.RemoveScanNumber(scanNumber);
                }
            }
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Information, "session ({0}) ended, returning now .....", sessionContext.SessionIdentity);
            }
        }
        /// <summary>
        /// Field initializers have already created the ports and followUeIdentities before this
        /// body runs. The loop is activated last, after ScanChannel, ScanNumberManager and the
        /// other members are assigned.
        /// </summary>
        protected PCTELServiceExecuterSession(SessionContext<TSettingsSet> sessionContext, ScanChannel channel,
                                              TechnologyCollection technologies, IEnumerable<OptionCode> options,
                                              MeasurementPointsManager measurementPointsManager, PctelIdentifier pctelIdentifier,
                                              ScanNumberManager scanNumberManager, IBroker broker)
        {
            this.SessionContext = sessionContext;
            this.Technologies = technologies;
            this.ScanChannel = channel;
            this.FollowUeIdentities.Clear();
            this.CcrQueue = DispatcherFactory.Instance.CreateQueue(Guid.NewGuid().ToString());
            this.ScanNumbers = new Dictionary<short, int>();
            this.Options = options;
            this.MeasurementPointsManager = measurementPointsManager;
            this.PctelIdentifier = pctelIdentifier;
            this.ScanNumberManager = scanNumberManager;
            this.Broker = broker;

            Arbiter.Activate(this.CcrQueue, new IterativeTask(this.SynchronizeStartScan));
        }

        /// <summary>
        /// Receives one message at a time from errorPort or startScanPort. A session context starts
        /// InternalStartScan and then waits for one status. A bool on startScanPort ends the loop
        /// and removes the causality. The causality is created with errorPort as its exception
        /// port, and an exception arriving there is answered with false on startScanStatusPort.
        /// </summary>
        protected IEnumerator<ITask> SynchronizeStartScan()
        {
            bool completed = false;

            var errorPort = new Port<Exception>();
            var newCausality = new Causality(Guid.NewGuid().ToString(), errorPort);
            DispatcherHelper.AddCausality(newCausality);

            while (!completed)
            {
                SessionContext<TSettingsSet> sessionContext = null;

                yield return Arbiter.Choice
                (
                    Arbiter.Receive
                    (
                        false,
                        errorPort,
                        delegate(Exception ex)
                        {
                            this.startScanStatusPort.Post(false);
                        }
                    ),
                    Arbiter.Receive
                    (
                        false,
                        (Port<SessionContext<TSettingsSet>>)this.startScanPort,
                        delegate(SessionContext<TSettingsSet> sc)
                        {
                            sessionContext = sc;
                        }
                    ),
                    Arbiter.Receive
                    (
                        false,
                        (Port<bool>)this.startScanPort,
                        delegate(bool result)
                        {
                            completed = true;
                        }
                    )
                );

                // An error or a stop message leaves sessionContext null, so no scan is started,
                // and the while condition decides whether to keep waiting.
                if (sessionContext == null)
                {
                    continue;
                }

                // Yielding the nested iterative task suspends this loop until InternalStartScan
                // has run to its end.
                yield return new IterativeTask<SessionContext<TSettingsSet>>(sessionContext, this.InternalStartScan);

                // A non-persistent receive takes exactly one status per started session. A null
                // status is reported as invalid parameters, and a failed one is reported with its
                // message description.
                yield return Arbiter.Receive
                (
                    false,
                    this.statusPort,
                    delegate(Container status)
                    {
                        if (status == null)
                        {
                            sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidParameters, "Scan requisition failed"));
                        }
                        else if (status.Failed())
                        {
                            sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unknown, status.MessageStatus.GetDescription()));
                        }
                    }
                );
            }

            DispatcherHelper.RemoveCausality(newCausality);
        }
        /// <summary>
        /// Post a status.
        /// </summary>
        protected void PostStatus(Container status)
        {
            this.statusPort.Post(status);
        }

        protected void SendInternalReport(InternalReport report)
        {
            this.ScanChannel.SendInternalReport(report);
        }

        /// <summary>
        /// Revokes the number from the manager first, then forgets the mapping; Remove on a number
        /// that is not recorded does nothing.
        /// </summary>
        protected void RemoveScanNumber(short scanNumber)
        {
            this.ScanNumberManager.Revoke(scanNumber);
            this.ScanNumbers.Remove(scanNumber);
        }

        /// <summary>
        /// A result of -1 is returned to the caller but not recorded. Dictionary.Add throws if the
        /// manager hands out a number that is already present in ScanNumbers.
        /// </summary>
        protected short AddScanNumber(ProtocolCode code, Int32 sessionId)
        {
            short scanNumber = this.ScanNumberManager.GetScanNumber(code);

            if (scanNumber != -1)
            {
                this.ScanNumbers.Add(scanNumber, sessionId);
            }

            return scanNumber;
        }

        /// <summary>
        /// Works like the other overload, but asks the manager for a number tied to the given
        /// legacy scan-list identifier.
        /// </summary>
        protected short AddScanNumber(LegacyScanListNumberIdentifier scanIdentifier, ProtocolCode protocolCode, Int32 sessionId)
        {
            short scanNumber = this.ScanNumberManager.GetScanNumber(scanIdentifier, protocolCode);

            if (scanNumber != -1)
            {
                this.ScanNumbers.Add(scanNumber, sessionId);
            }

            return scanNumber;
        }

        protected int NumberOfActiveScanNumbers
        {
            get
            {
                return this.ScanNumbers.Count;
            }
        }

        /// <summary>
        /// Maps each scan number held by this executer to the identity of the session that took it;
        /// StopScan filters on that value.
        /// </summary>
        protected Dictionary<short, Int32> ScanNumbers { get; private set; }
        protected ScanChannel ScanChannel { get; private set; }
        /// <summary>
        /// Returns the reply container from SendRequestAndWait for a stop of one scan number.
        /// Exceptions are traced and rethrown with throw, so the caller's handler sees the original
        /// stack.
        /// </summary>
        protected Container SendStopRequest(short scanNumber)
        {
            try
            {
                StopScanRequest request = new StopScanRequest(scanNumber);
                return this.ScanChannel.SendRequestAndWait(request);
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Error, "SendStopRequest exception: {0}", e);
                throw;
            }
        }
        /// <summary>
        /// Returns the same collection instance for the life of the object. StopScan unregisters
        /// every non-empty identity in it from the broker.
        /// </summary>
        protected Collection<Identity> FollowUeIdentities
        {
            get
            {
                return this.followUeIdentities;
            }
        }
        protected SessionContext<TSettingsSet> SessionContext { get; private set; }
        /// <summary>
        /// Copies this session's options, measurement points manager and PCTEL identifier into the
        /// given settings.
        /// </summary>
        protected void ConfigureSettings(ServiceContextSettingsBase settings)
        {
            settings.Options = this.Options;
            settings.MeasurementPointsManager = this.MeasurementPointsManager;

            settings.SetPctelIdentifier(this.PctelIdentifier);
        }

        protected override void OnDispose(bool disposing)
        {

        }
        #endregion

        /// <summary>
        /// Runs as a nested iterative task inside SynchronizeStartScan. The implementation must
        /// post a status through PostStatus, because the loop waits on statusPort right after this
        /// task ends.
        /// </summary>
        protected abstract IEnumerator<ITask> InternalStartScan(SessionContext<TSettingsSet> sessionContext);
        #region Private Member Variables
        /// <summary>
        /// Writes through the session context's tracer; the constructor sets SessionContext.
        /// </summary>
        protected void Trace(string format, params object[] arguments)
        {
            this.SessionContext.Tracer.Write(format, arguments);
        }

        /// <summary>
        /// Drops the message when no session context is set.
        /// </summary>
        protected void Trace(TraceEventType severity, string format, params object[] arguments)
        {
            if (this.SessionContext != null)
            {
                this.SessionContext.Tracer.Write(severity, format, arguments);
            }
        }

        private readonly Port<Container> statusPort = new Port<Container>();
        /// <summary>
        /// Carries two message types: a session context starts a scan, and a bool ends the loop in
        /// SynchronizeStartScan.
        /// </summary>
        private readonly PortSet<SessionContext<TSettingsSet>, bool> startScanPort = new PortSet<SessionContext<TSettingsSet>, bool>();
        private readonly Port<bool> startScanStatusPort = new Port<bool>();
        private readonly Collection<Identity> followUeIdentities = new Collection<Identity>();
        #endregion
        public TechnologyCollection Technologies { get; private set; }
        public virtual IEnumerable<NORRIRA.Equipment.PCTEL.Application.Option.OptionCode> Options { get; internal set; }
        public MeasurementPointsManager MeasurementPointsManager { get; private set; }
        public PctelIdentifier PctelIdentifier { get; private set; }
        public ScanNumberManager ScanNumberManager { get; private set; }
        internal DispatcherQueue CcrQueue { get; private set; }
        /// <summary>
        /// Subscribers attach directly to ScanChannel.MessageReceived, so messages from the channel
        /// reach them without passing through this class.
        /// </summary>
        internal event EventHandler<MessageEventArgs> MessageReceived
        {
            add { this.ScanChannel.MessageReceived += value; }
            remove { this.ScanChannel.MessageReceived -= value; }
        }
        protected IBroker Broker { get; private set; }
    }
}
