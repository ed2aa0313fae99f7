/*
 * Drives a scanner over a data link. It opens and shares the link, runs outgoing requests one
 * after another on a CCR queue, and routes each incoming frame to listeners, the position channel
 * and the channel output. Requests posted to RequestPort are taken by RequestHandler. It sends
 * each one, waits up to RequestTimeout seconds for the matching status through a
 * MessageSynchronizer, and posts the outcome to RequestStatusPort, where SendRequestAndWait or
 * Activate reads it. From the descriptor's options and band codes it builds technology collections
 * and registers one executer per scan kind that has a technology; these executers share this
 * channel's scan number and measurement points managers. Activation opens the link and sends an
 * inquiry sequence that sets the channel Ready or Error, and deactivation releases the link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Ccr.Core;
using NORRIRA.Business;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.EX.Request;
using NORRIRA.Equipment.PCTEL.Application.LX;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Application.Pct;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.DataLinkInterface;
using NORRIRA.Equipment.PCTEL.Executers;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Services;
using EnhancedMessage = NORRIRA.Equipment.PCTEL.Application.EnhancedMessage;
using LX_Request = NORRIRA.Equipment.PCTEL.Application.LX.Request;
using Pct_Request = NORRIRA.Equipment.PCTEL.Application.Pct.Request;
using NORRIRA.Equipment.LANSARO.Application.Enums;
using ProtocolCode = NORRIRA.Equipment.PCTEL.Application.Enums.ProtocolCode;
using Message = NORRIRA.Equipment.PCTEL.Application.Message;
using RssiScan = NORRIRA.Equipment.PCTEL.Executers.RssiScan;
using CpichScan = NORRIRA.Equipment.PCTEL.Executers.CpichScan;
using PnScan = NORRIRA.Equipment.PCTEL.Executers.PnScan;
using PilotScan = NORRIRA.Equipment.PCTEL.Executers.PilotScan;
using TimeslotScan = NORRIRA.Equipment.PCTEL.Executers.TimeslotScan;
using SignalScan = NORRIRA.Equipment.PCTEL.Executers.SignalScan;
using NarrowbandInterferenceScan = NORRIRA.Equipment.PCTEL.Executers.NarrowbandInterferenceScan;
using CodeDomainScan = NORRIRA.Equipment.PCTEL.Executers.CodeDomainScan;
using SpectrumScan = NORRIRA.Equipment.PCTEL.Executers.SpectrumScan;
using EnhancedPowerScan = NORRIRA.Equipment.PCTEL.Executers.EnhancedPowerScan;

namespace NORRIRA.Equipment.PCTEL
{
    /// <summary>
    /// Acts both as the request pipeline and as the output sink for every executer created in
    /// SetupScanServices and OnCreateService; each executer receives this instance in its
    /// constructor.
    /// </summary>
    public class ScanChannel : EquipmentChannel
    {
        /// <summary>
        /// Scan number that keeps a successful status frame with operation code 0x0200 from being
        /// raised or written in OnDataReceived, although its measurement points are still updated.
        /// </summary>
        private const int StopAllScanNumber = 255;
        /// <summary>
        /// Seconds RequestHandler waits for a status after a successful send; a WaitTimeExceeded
        /// result also emits a NoDataReceivedTimeoutReport.
        /// </summary>
        private const int RequestTimeout = 20;
        /// <summary>
        /// Shared with every executer by ConfigureAndAddServiceExecutor; Write asks it for the
        /// protocol of a scan message by its scan number.
        /// </summary>
        private readonly ScanNumberManager scanNumberManager = new ScanNumberManager();
        /// <summary>
        /// Sized from the descriptor's MaxNumOfSlots. Every executer gets this same instance, and
        /// OnDataReceived refreshes its ActualPointsLeft from successful status frames that carry
        /// measurement points.
        /// </summary>
        private readonly MeasurementPointsManager measurementPointsManager;
        /// <summary>
        /// Filled by SetupTechnologies in the constructor with one technology per protocol code
        /// found; each technology carries the bands allowed for it.
        /// </summary>
        private TechnologyCollection technologies = new TechnologyCollection();
        private readonly List<IPCTELServiceExecuter> serviceExecuters = new List<IPCTELServiceExecuter>();
        private DataLinkLayer dataLinkLayer;
        private readonly IBroker broker;
        private PositionChannel positionChannel;
        /// <summary>
        /// Protocol stamped into the header of a non-scan message that cannot fill its own header.
        /// It starts as the last protocol SetupTechnologies found in its fixed order, or the enum
        /// default if none was found. After that it follows the header protocol of each written
        /// message.
        /// </summary>
        private ProtocolCode lastKnownProtocolCode;
        /// <summary>
        /// Guards PositionChannel writes and DataLinkUsers; OnDataReceived also holds it while it
        /// dispatches a position frame.
        /// </summary>
        private readonly object syncObject = new object();
        /// <summary>
        /// CCR queue that runs RequestHandler, Activate, Deactivate and the status receivers;
        /// OnDispose disposes it and sets it to null.
        /// </summary>
        private DispatcherQueue queue = DispatcherFactory.Instance.CreateQueue();
        /// <summary>
        /// Built lazily by DefaultTechnologies and used only by the spectrum and enhanced power
        /// executers.
        /// </summary>
        private TechnologyCollection defaultTechnologies;

        // Written (it stood nowhere; the PCTEL equipment makes its channel with it): over a data link on the
        // descriptor's port.
        internal ScanChannel(ScanChannelDescriptor scanChannelDescriptor, PersistentSettingsBase settings, IBroker broker)
            : this(scanChannelDescriptor, settings, DataLinkLayer.Create(scanChannelDescriptor), broker)
        {
        }

        /// <summary>
        /// Hooks the data link events, sizes the measurement points manager, and builds the
        /// technologies from the descriptor. It creates both request ports before it activates
        /// RequestHandler, because the handler starts receiving from RequestPort at once.
        /// </summary>
        internal ScanChannel(ScanChannelDescriptor scanChannelDescriptor, PersistentSettingsBase settings, DataLinkLayer dataLinkLayer, IBroker broker)
            : base(scanChannelDescriptor, settings)
        {
            this.dataLinkLayer = dataLinkLayer;
            this.broker = broker;
            this.dataLinkLayer.DataReceived += this.OnDataReceived;
            this.dataLinkLayer.SendMessageFailed += this.OnSendMessageFailed;
            this.measurementPointsManager = new MeasurementPointsManager(scanChannelDescriptor.MaxNumOfSlots);
            this.SetupTechnologies(scanChannelDescriptor);
            this.ProbeSettings = new PctelStatusProbeSettings();
            this.RequestPort = new Port<Message>();
            this.RequestStatusPort = new Port<MessageStatus>();
            // Counts the channels holding the link open; OpenDataLinkLayer and CloseDataLinkLayer
            // keep it in step under syncObject.
            this.DataLinkUsers = 0;
            Arbiter.Activate(this.CcrQueue, new IterativeTask(this.RequestHandler));
        }

        /// <summary>
        /// Raised for each frame the channel passes on. It starts with an empty delegate, so
        /// raising it needs no null check.
        /// </summary>
        internal event EventHandler<Application.MessageEventArgs> MessageReceived = delegate { };

        /// <summary>
        /// Raised when the data link reports a failed send; the failed bytes are rebuilt as a
        /// server-to-receiver message.
        /// </summary>
        internal event EventHandler<Application.MessageEventArgs> SendMessageFailed = delegate { };

        /// <summary>
        /// Lets SendInternalReport re-run itself through Invoke on the owning thread when
        /// InvokeRequired.
        /// </summary>
        private delegate void SendInternalReportHandler(InternalReport message);

        /// <summary>
        /// Lets SendMessage re-run itself through Invoke on the owning thread and still return its
        /// bool.
        /// </summary>
        private delegate bool SendMessageHandler(Message message);

        /// <summary>
        /// Blocks the caller until RequestHandler has handled the request. It posts the request,
        /// arms a one-shot receiver on RequestStatusPort that stores the status and sets an event,
        /// then waits on that event with no timeout. The status comes back as a Container built
        /// from its short value. A channel that is already disposed throws
        /// InvalidOperationException and posts nothing.
        /// </summary>
        internal Container SendRequestAndWait(Message request)
        {
            Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "SessionId: {0}, OperationCode: {1}. Waiting for response.", request.SessionIdentity, request.OperationCode);

            while (this.Disposed == false)
            {
                var result = MessageStatus.Normal;
                var done = new ManualResetEvent(false);

                // The request is posted before the receiver is armed. No status is lost, because a
                // CCR port holds posted items until a receiver takes them.
                this.RequestPort.Post(request);
                Arbiter.Activate(
                    this.CcrQueue,
                    Arbiter.Receive(
                        false,
                        this.RequestStatusPort,
                        status =>
                        {
                            Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Received status message. Status = {0}", status);
                            result = status;
                            done.Set();
                        }));

                done.WaitOne();
                Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "SendRequestAndWait ended.");
                return new Container((short)result);
            }
            throw new InvalidOperationException("Cannot send message when channel has been disposed.");
        }

        /// <summary>
        /// Endless CCR iterator that handles RequestPort one request at a time. It waits for a
        /// request and sends it. If the send succeeds, it runs MessageSynchronizer.GetStatusMessage
        /// for a status with the request's operation code, bounded by RequestTimeout. Each
        /// completed request yields a single post to RequestStatusPort, so a poster should read one
        /// status for each request it posts.
        /// </summary>
        internal IEnumerator<ITask> RequestHandler()
        {
            var timeout = TimeSpan.FromSeconds(RequestTimeout);
            while (true)
            {
                Message request = null;

                yield return
                    Arbiter.Receive(false, this.RequestPort, r => request = r);

                Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Sending request to pctel device. OperationCode: {0}", request.OperationCode);

                // The synchronizer exists before the send starts. It is stopped only after the
                // outcome has been posted, and the using block then disposes it.
                using (var synchronizer = new MessageSynchronizer(this, this.CcrQueue))
                {
                    if (this.SendMessage(request))
                    {
                        // A fresh port for each request, and only this request's synchronizer
                        // posts to it.
                        var statusPort = new Port<IStatus>();

                        // Runs the synchronizer's wait as a nested iterative task. The next step
                        // waits until the task posts an IStatus to statusPort.
                        yield return
                            new IterativeTask<Port<IStatus>, ushort, TimeSpan>(
                                statusPort,
                                request.OperationCode,
                                timeout,
                                synchronizer.GetStatusMessage);

                        yield return
                            Arbiter.Receive(
                                false,
                                statusPort,
                                status =>
                                {
                                    Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Received status message. Status = {0}", status.Container.MessageStatus);

                                    // A timed-out wait is still passed on with its
                                    // WaitTimeExceeded status, after a report about the missing
                                    // data has been written.
                                    if (status.MessageStatus == MessageStatus.WaitTimeExceeded)
                                    {
                                        Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "No status message received, but received message, disabling ack. OperationCode: {0}", request.OperationCode);
                                        this.SendInternalReport(new NoDataReceivedTimeoutReport(timeout));
                                    }

                                    this.RequestStatusPort.Post(status.Container.MessageStatus);
                                });
                    }
                    else
                    {
                        // Any failed send is reported with this single status, whether the data
                        // link refused the frame, threw, or ran out of time.
                        this.RequestStatusPort.Post(MessageStatus.ERR_ANOTHER_APPLICATION_IS_CONNECTED);
                    }

                    synchronizer.Stop();
                }
            }
        }

        internal Port<Message> RequestPort { get; private set; }

        internal Port<MessageStatus> RequestStatusPort { get; private set; }

        /// <summary>
        /// Writes take syncObject, the same lock OnDataReceived holds while it uses the channel, so
        /// the channel cannot be swapped in the middle of a dispatch; the getter takes no lock.
        /// </summary>
        internal PositionChannel PositionChannel
        {
            get
            {
                return this.positionChannel;
            }

            set
            {
                var lockTaken = false;
                try
                {
                    Monitor.Enter(this.syncObject, ref lockTaken);
                    this.positionChannel = value;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this.syncObject);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the frame's bytes on the owning thread, re-entering itself through Invoke when
        /// InvokeRequired. A 500 ms timer calls dataLinkLayer.SendMessage on each tick until a send
        /// succeeds or an InvalidOperationException ends the attempt, and the caller waits at most
        /// 10 s for either. Only a send confirmed within that wait counts, and only such a message
        /// is written to the channel output. Example: a send that succeeds on the third tick
        /// returns true after about 1.5 s.
        /// </summary>
        internal bool SendMessage(Message message)
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new SendMessageHandler(this.SendMessage), new object[] { message });
            }

            var done = new ManualResetEvent(false);
            const int Timeout = 500;
            // The first attempt happens on the first tick, one interval after Start, not at once.
            var timer = new System.Timers.Timer(Timeout);
            var sent = false;
            timer.Elapsed += (obj, arg) =>
                                 {
                                     // Ignores ticks that fire after Stop has disabled the timer.
                                     if (!timer.Enabled) return;

                                     // send message
                                     try
                                     {
                                         sent = this.dataLinkLayer.SendMessage(message.Data.GetInternalData());
                                     }
                                     catch (InvalidOperationException exception)
                                     {
                                         Tracer.Write(
                                             TraceCategory.Framework,
                                             TraceEventType.Warning,
                                             "Failed to send mesage: {0}",
                                             exception);
                                         // An exception ends the wait at once. sent is still false
                                         // then, so the method returns false.
                                         done.Set();
                                     }

                                     if (sent)
                                     {
                                         // if sent, stop timer
                                         done.Set();
                                     }
                                 };
            timer.Start();

            // False when neither a success nor an exception came within 10 000 ms. sent is then
            // forced to false, even if a late tick set it before Stop.
            var resultValue = done.WaitOne(10000, false);
            sent = resultValue && sent;

            timer.Stop();

            if (sent)
            {
                // only write sent messages
                this.Write(message);
            }

            timer.Dispose();
            timer = null;

            return sent;
        }

        /// <summary>
        /// Marshals to the owning thread in the same way as SendMessage, then wraps the report in
        /// the channel's internal report frame and writes it. An SEHException raised through Invoke
        /// is traced, with its inner exception when there is one, and the report is dropped.
        /// </summary>
        internal void SendInternalReport(InternalReport message)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new SendInternalReportHandler(this.SendInternalReport), new object[] { message });
                }
                catch (System.Runtime.InteropServices.SEHException exception)
                {
                    Tracer.Write(
                        TraceCategory.Framework,
                        TraceEventType.Error,
                        "Failed to send internal report: {0}",
                        exception.ToString());

                    if (exception.InnerException != null)
                    {
                        Tracer.Write(
                            TraceCategory.Framework,
                            TraceEventType.Error,
                            "Inner exception to send internal report: {0}",
                            exception.InnerException.ToString());
                    }
                }
            }
            else
            {
                this.Write(new PctelInternalReport(message));
            }
        }

        internal DataLinkLayer DataLinkLayer
        {
            get
            {
                return this.dataLinkLayer;
            }
        }

        internal DispatcherQueue CcrQueue
        {
            get { return this.queue; }
        }

        internal int DataLinkUsers { get; set; }

        /// <summary>
        /// Reference-counts the shared data link under syncObject. The first user opens the link
        /// and starts reading, and later users join only if it is still open. The count grows only
        /// on success, so a false result needs no matching CloseDataLinkLayer. Example: the first
        /// call opens the link and sets the count to 1; a second call sees IsOpen and raises it to
        /// 2.
        /// </summary>
        internal bool OpenDataLinkLayer()
        {
            var lockTaken = false;
            bool result;
            try
            {
                Monitor.Enter(this.syncObject, ref lockTaken);
                if (this.DataLinkUsers == 0)
                {
                    // first scan channel is occupying the dll
                    result = DataLinkLayer.Open();
                    if (result)
                    {
                        // if succeeded opening dll
                        DataLinkLayer.StartRead();
                        this.DataLinkUsers++;
                    }
                }
                else
                {
                    result = DataLinkLayer.IsOpen;
                    if (result)
                    {
                        // dll is already open
                        this.DataLinkUsers++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.syncObject);
                }
            }

            return result;
        }

        /// <summary>
        /// Stops reading and closes the link only when the last user leaves, taking the count from
        /// 1 to 0; any other call just decrements. The count drops on every call, so each call must
        /// pair with an OpenDataLinkLayer that returned true.
        /// </summary>
        internal void CloseDataLinkLayer()
        {
            var lockTaken = false;
            try
            {
                Monitor.Enter(this.syncObject, ref lockTaken);
                if (this.DataLinkUsers == 1)
                {
                    DataLinkLayer.StopRead();
                    DataLinkLayer.Close();
                }

                this.DataLinkUsers--;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.syncObject);
                }
            }
        }

        /// <summary>
        /// True when some option has protocol code 0 and, cast to GeneralOption, equals
        /// SpectrumAnalysis. When nothing matches, FirstOrDefault yields the enum default, and the
        /// final comparison turns the match into a bool.
        /// </summary>
        internal static bool HasSpectrumAnalysis(ScanChannelDescriptor descriptor)
        {
            var code = descriptor.Options
                .Where(option => option.ProtocolCode == 0 && (GeneralOption)option == GeneralOption.SpectrumAnalysis)
                .Select(option => (GeneralOption)option)
                .FirstOrDefault();
            return code == GeneralOption.SpectrumAnalysis;
        }

        /// <summary>
        /// Same test as HasSpectrumAnalysis, applied to the EnhancedPower general option.
        /// </summary>
        internal static bool HasEnhancedPower(ScanChannelDescriptor descriptor)
        {
            var code = descriptor.Options
                .Where(option => option.ProtocolCode == 0 && (GeneralOption)option == GeneralOption.EnhancedPower)
                .Select(option => (GeneralOption)option)
                .FirstOrDefault();
            return code == GeneralOption.EnhancedPower;
        }

        internal List<IPCTELServiceExecuter> ServiceExecuters
        {
            get
            {
                return this.serviceExecuters;
            }
        }

        internal TechnologyCollection Technologies
        {
            get
            {
                return this.technologies;
            }

            set
            {
                this.technologies = value;
            }
        }

        /// <summary>
        /// Sorts the descriptor's options into one technology collection per scan kind through the
        /// Setup helpers. It then takes each non-empty collection in turn, builds the matching
        /// executer, configures and keeps it, registers it with the factory under its executer
        /// interface, and adds its service identity to services. The helpers build their own
        /// Technology instances, separate from those in the Technologies property.
        /// </summary>
        internal void SetupScanServices(ScanChannelDescriptor descriptor, IServiceFactory factory, ICollection<ServiceIdentity> services)
        {
            var technologies = new TechnologyCollection();
            var pilotTechnologies = new TechnologyCollection();
            var cpichTechnologies = new TechnologyCollection();
            var narrowbandInterferenceTechnologies = new TechnologyCollection();
            var codeDomainTechnologies = new TechnologyCollection();
            var pnTechnologies = new TechnologyCollection();
            var timeslotTechnologies = new TechnologyCollection();
            var preambleTechnologies = new TechnologyCollection();
            var signalTechnologies = new TechnologyCollection();
            var options = descriptor.Options.ToList();

            SetupGsm(descriptor, technologies, options);
            SetupWcdma(descriptor, technologies, cpichTechnologies, timeslotTechnologies, options);
            SetupCdmaEvdo(descriptor, technologies, pnTechnologies, narrowbandInterferenceTechnologies, codeDomainTechnologies, options);
            SetupTdScdma(descriptor, technologies, pilotTechnologies, options);
            SetupLte(descriptor, technologies, signalTechnologies, options);
            SetupWimax(descriptor, technologies, preambleTechnologies, options);

            // Holds each technology whose base protocol option is present. Code domain
            // technologies can exist without one, so this check does not cover every other kind.
            if (technologies.Any())
            {
                factory.RegisterExecuter<IRssiScanExecuter>((IRssiScanExecuter)this.ConfigureAndAddServiceExecutor(new RssiScan(this, technologies, this.broker)));
                services.Add(ServiceIdentity.RssiScan);
            }

            if (cpichTechnologies.Any())
            {
                factory.RegisterExecuter<ICpichScanExecuter>((ICpichScanExecuter)this.ConfigureAndAddServiceExecutor(new CpichScan(this, cpichTechnologies, this.broker)));
                services.Add(ServiceIdentity.CpichScan);
            }

            if (pnTechnologies.Any())
            {
                factory.RegisterExecuter<IPnScanExecuter>((IPnScanExecuter)this.ConfigureAndAddServiceExecutor(new PnScan(this, pnTechnologies, this.broker)));
                services.Add(ServiceIdentity.PnScan);
            }

            if (pilotTechnologies.Any())
            {
                factory.RegisterExecuter<IPilotScanExecuter>((IPilotScanExecuter)this.ConfigureAndAddServiceExecutor(new PilotScan(this, pilotTechnologies, this.broker)));
                services.Add(ServiceIdentity.PilotScan);
            }

            if (timeslotTechnologies.Any())
            {
                factory.RegisterExecuter<ITimeslotScanExecuter>((ITimeslotScanExecuter)this.ConfigureAndAddServiceExecutor(new TimeslotScan(this, timeslotTechnologies, this.broker)));
                services.Add(ServiceIdentity.TimeslotScan);
            }

            if (signalTechnologies.Any())
            {
                factory.RegisterExecuter<ISignalScanExecuter>((ISignalScanExecuter)this.ConfigureAndAddServiceExecutor(new SignalScan(this, signalTechnologies, this.broker)));
                services.Add(ServiceIdentity.SignalScan);
            }

            if (narrowbandInterferenceTechnologies.Any())
            {
                factory.RegisterExecuter<INarrowbandInterferenceScanExecuter>((INarrowbandInterferenceScanExecuter)this.ConfigureAndAddServiceExecutor(new NarrowbandInterferenceScan(this, narrowbandInterferenceTechnologies, this.broker)));
                services.Add(ServiceIdentity.NarrowbandInterferenceScan);
            }

            if (codeDomainTechnologies.Any())
            {
                factory.RegisterExecuter<ICodeDomainScanExecuter>((ICodeDomainScanExecuter)this.ConfigureAndAddServiceExecutor(new CodeDomainScan(this, codeDomainTechnologies, this.broker)));
                services.Add(ServiceIdentity.CodeDomainScan);
            }
        }

        /// <summary>
        /// Adds one Technology per protocol code present in the options, in a fixed order, and
        /// leaves lastKnownProtocolCode at the last one found. Lte and TdLte both map to a single
        /// Lte technology. Only protocol codes are checked here, not the per-protocol options the
        /// Setup helpers use. Example: options with Gsm and Lte give two technologies and leave
        /// lastKnownProtocolCode at Lte.
        /// </summary>
        internal void SetupTechnologies(ScanChannelDescriptor descriptor)
        {
            var options = descriptor.Options.ToList();

            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Gsm, options))
            {
                this.lastKnownProtocolCode = ProtocolCode.Gsm;
                this.Technologies.Add(CreateTechnology(descriptor, Business.Gsm.TechnologyDescriptor));
            }

            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Wcdma, options))
            {
                this.lastKnownProtocolCode = ProtocolCode.Wcdma;
                this.Technologies.Add(CreateTechnology(descriptor, Business.Wcdma.TechnologyDescriptor));
            }

            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Is95, options))
            {
                this.lastKnownProtocolCode = ProtocolCode.Is95;
                this.Technologies.Add(CreateTechnology(descriptor, Business.CdmaOne.TechnologyDescriptor));
            }

            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Is2000, options))
            {
                this.lastKnownProtocolCode = ProtocolCode.Is2000;
                this.Technologies.Add(CreateTechnology(descriptor, Business.Cdma2000.TechnologyDescriptor));
            }

            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Is856, options))
            {
                this.lastKnownProtocolCode = ProtocolCode.Is856;
                this.Technologies.Add(CreateTechnology(descriptor, Business.EvDo.TechnologyDescriptor));
            }

            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Lte, options) || OptionEvaluator.HasProtocolCode(ProtocolCode.TdLte, options))
            {
                this.lastKnownProtocolCode = ProtocolCode.Lte;
                this.Technologies.Add(CreateTechnology(descriptor, Business.Lte.TechnologyDescriptor));
            }

            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Wimax, options))
            {
                this.lastKnownProtocolCode = ProtocolCode.Wimax;
                this.Technologies.Add(CreateTechnology(descriptor, Business.Wimax.TechnologyDescriptor));
            }

            if (OptionEvaluator.HasProtocolCode(ProtocolCode.TdScdma, options))
            {
                this.lastKnownProtocolCode = ProtocolCode.TdScdma;
                this.Technologies.Add(CreateTechnology(descriptor, Business.TdScdma.TechnologyDescriptor));
            }
        }

        /// <summary>
        /// Builds a Technology whose bands come from the descriptor's band codes. For EX, CX and
        /// EXFlex devices, a band code is kept only if IsBandValid accepts it against the
        /// configuration options. Other devices take every band code. An empty band list is traced
        /// as an error, but the technology is still returned.
        /// </summary>
        internal static Technology CreateTechnology(ScanChannelDescriptor scanChannelDescriptor, TechnologyDescriptor technologyDescriptor)
        {
            var technology = new Technology(technologyDescriptor);
            var protocolCode = TechnologyConverter.ToProtocolCode(technologyDescriptor);
            if (scanChannelDescriptor.PctelIdentifier == PctelIdentifier.EX ||
                scanChannelDescriptor.PctelIdentifier == PctelIdentifier.CX ||
                scanChannelDescriptor.PctelIdentifier == PctelIdentifier.EXFlex)
            {
                // A deferred query, so it is evaluated again on every IsBandValid call.
                var configurationCodes = scanChannelDescriptor.Options
                    .Where(option => option.IsConfigurationOption)
                    .Select(option => (ConfigurationCode)option);

                foreach (var bandCode in scanChannelDescriptor.BandCodes)
                {
                    if (IsBandValid(configurationCodes, bandCode, protocolCode))
                    {
                        AddBand(technology, bandCode);
                    }
                }
            }
            else
            {
                foreach (var bandCode in scanChannelDescriptor.BandCodes)
                {
                    AddBand(technology, bandCode);
                }
            }

            if (technology.Bands.Any() == false)
            {
                Tracer.Write(
                    TraceCategory.Framework,
                    TraceEventType.Error,
                    "No bands was found for {0}",
                    protocolCode);
            }

            return technology;
        }

        /// <summary>
        /// Fills in the frame header before passing the frame on. If the message cannot fill its
        /// header by itself, a scan message takes the protocol recorded for its scan number and any
        /// other message takes lastKnownProtocolCode. The header protocol then becomes the new
        /// lastKnownProtocolCode. Example: after a scan message stamped Wcdma, a following non-scan
        /// message that cannot fill its own header is stamped Wcdma.
        /// </summary>
        protected virtual void Write(MessageBase message)
        {
            if (message.UpdateScanHeader() == false)
            {
                var scanMessage = message as IScanMessage;
                if (scanMessage != null)
                {
                    var protocol = this.scanNumberManager.GetProtocolToScan(scanMessage.ScanNumber);
                    message.UpdateScanHeader(protocol);
                }
                else
                {
                    message.UpdateScanHeader(this.lastKnownProtocolCode);
                }
            }

            this.lastKnownProtocolCode = message.NorriraHeaderProtocolCode;
            base.Write(message);
        }

        /// <summary>
        /// Detaches both data link handlers first, then stops reading, closes and disposes the
        /// link. It then disposes the CCR queue, clears the position channel and disposes every
        /// executer, and the executer list is emptied last.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // By setting the null it will not try to dispose the instance again
                if (this.dataLinkLayer != null)
                {
                    // Unregister event handling
                    this.dataLinkLayer.DataReceived -= this.OnDataReceived;
                    this.dataLinkLayer.SendMessageFailed -= this.OnSendMessageFailed;

                    // Stop the data link layer
                    this.dataLinkLayer.StopRead();
                    this.dataLinkLayer.Close();
                    this.dataLinkLayer.Dispose();
                    this.dataLinkLayer = null;
                }

                if (this.queue != null)
                {
                    this.queue.Dispose();
                    this.queue = null;
                }

                // Goes through the property setter, so it waits for any position dispatch that
                // holds syncObject.
                this.PositionChannel = null;

                foreach (var service in this.serviceExecuters)
                {
                    service.Dispose();
                }

                this.serviceExecuters.Clear();
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Joins or opens the data link. When that works, the inquiry sequence runs on the CCR
        /// queue and sets the state; otherwise the channel goes straight to Error. A failed open
        /// leaves DataLinkUsers unchanged.
        /// </summary>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            if (this.OpenDataLinkLayer())
            {
                Arbiter.Activate(this.CcrQueue, new IterativeTask(this.Activate));
            }
            else
            {
                this.ChannelState = ChannelState.Error;
            }
        }

        /// <summary>
        /// A move to Ready emits a connect report, and a move to Disconnected emits a disconnect
        /// report with a communication error cause; other states get only the base handling.
        /// </summary>
        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            base.OnChannelStateChange(oldState, newState);

            switch (newState)
            {
                case ChannelState.Ready:
                    this.SendInternalReport(new DeviceConnectReport());
                    break;
                case ChannelState.Disconnected:
                    this.SendInternalReport(new DeviceDisconnectReport(DisconnectCause.DeviceCommunicationError));
                    break;
            }
        }

        /// <summary>
        /// Closing is queued on the CCR queue instead of running on the caller's thread.
        /// </summary>
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Arbiter.Activate(this.CcrQueue, new IterativeTask(this.Deactivate));
        }

        /// <summary>
        /// The spectrum and enhanced power executers are built only when their general option is
        /// present. They use DefaultTechnologies, which takes every band code without option
        /// filtering. The protocol-driven executers follow, and all collected identities are
        /// registered with the factory in one call at the end.
        /// </summary>
        protected override void OnCreateService(IServiceFactory factory)
        {
            var services = new List<ServiceIdentity>();

            if (HasSpectrumAnalysis(this.ScanChannelDescriptor))
            {
                factory.RegisterExecuter<ISpectrumScanExecuter>((ISpectrumScanExecuter)this.ConfigureAndAddServiceExecutor(new SpectrumScan(this, this.DefaultTechnologies, this.broker)));
                services.Add(ServiceIdentity.SpectrumScan);
            }

            if (HasEnhancedPower(this.ScanChannelDescriptor))
            {
                factory.RegisterExecuter<IEnhancedPowerScanExecuter>((IEnhancedPowerScanExecuter)this.ConfigureAndAddServiceExecutor(new EnhancedPowerScan(this, this.DefaultTechnologies, this.broker)));
                services.Add(ServiceIdentity.EnhancedPowerScan);
            }

            this.SetupScanServices(this.ScanChannelDescriptor, factory, services);

            // Register service on the Broker
            factory.RegisterServices(services.ToArray());
        }

        /// <summary>
        /// Wraps internal reports in the same device frame type that SendInternalReport writes.
        /// </summary>
        protected override DataModel.Frame CreateInternalReportWithChannelHeader(InternalReport report)
        {
            return new PctelInternalReport(report);
        }

        /// <summary>
        /// Posts the device-specific inquiry, plus an AcknowledgementState(false) request for
        /// devices other than LX and Pct. It posts them one at a time and waits for each status
        /// before the next. Only the last status decides the state: Ready if it succeeded,
        /// otherwise Error. Example: a failed inquiry followed by a successful acknowledgement
        /// request still yields Ready.
        /// </summary>
        private IEnumerator<ITask> Activate()
        {
            var requests = new List<Message>();
            Container result = null;

            // send inquiry and select all options. we need to know wich options are available
            if (this.ScanChannelDescriptor.PctelIdentifier == PctelIdentifier.LX)
                requests.Add(new LX_Request.InquiryRequest());
            else
                if (this.ScanChannelDescriptor.PctelIdentifier == PctelIdentifier.Pct)
                requests.Add(new Pct_Request.InquiryRequest());
            else
            {
                requests.Add(new Application.EX.Request.InquiryRequest());
                requests.Add(new AcknowledgementState(false));
            }

            foreach (var request in requests)
            {
                this.RequestPort.Post(request);

                // A one-shot wait for the status RequestHandler posts for this request; each
                // status overwrites result.
                yield return
                    this.RequestStatusPort.Receive(
                        s => { result = new Container((short)s); });
            }

            this.ChannelState = result != null && result.Succeeded() ? ChannelState.Ready : ChannelState.Error;
        }

        /// <summary>
        /// Releases this channel's hold on the data link and marks the channel Closed.
        /// </summary>
        private IEnumerator<ITask> Deactivate()
        {
            this.CloseDataLinkLayer();
            this.ChannelState = ChannelState.Closed;
            yield break;
        }

        /// <summary>
        /// Rejects a band only when some configuration codes name it and none of those entries
        /// matches the protocol by ExtendEquals. A band that no configuration code names is
        /// accepted. Example: codes that list a band for Wcdma only reject it for Gsm, while a band
        /// missing from all codes passes for every protocol.
        /// </summary>
        private static bool IsBandValid(IEnumerable<ConfigurationCode> configurationCodes, RFDeviceBandCode bandCode, ProtocolCode protocolCode)
        {
            var bandValid = true;

            if (configurationCodes.Where(option => option.BandCode == bandCode).Any())
            {
                var protocoValid = configurationCodes
                    .Where(option => option.BandCode == bandCode && option.ProtocolCode.ExtendEquals(protocolCode))
                    .Any();

                if (!protocoValid)
                {
                    // Protocol not valid for this band.
                    bandValid = false;
                }
            }

            return bandValid;
        }

        /// <summary>
        /// One band code can map to several bands. Bands the technology already has are skipped, so
        /// a repeated band code adds nothing.
        /// </summary>
        private static void AddBand(Technology technology, RFDeviceBandCode bandCode)
        {
            var bandCollection = BandConverter.ToBand(bandCode, technology);

            foreach (var band in bandCollection)
            {
                if (technology.Bands.Contains(band) == false)
                {
                    technology.Add(band);
                }
            }
        }

        /// <summary>
        /// Needs both the Wimax protocol code and the Wimax protocol option. The preamble option
        /// then adds the same Technology instance to the preamble collection.
        /// </summary>
        private static void SetupWimax(ScanChannelDescriptor descriptor, TechnologyCollection rssiTechnologies, TechnologyCollection preambleTechnologies, IList<OptionCode> options)
        {
            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Wimax, options) == false)
            {
                return;
            }

            if (OptionEvaluator.HasWimaxProtocolOption(WimaxProtocolOption.Wimax, options))
            {
                var technology = CreateTechnology(descriptor, Business.Wimax.TechnologyDescriptor);
                rssiTechnologies.Add(technology);

                if (OptionEvaluator.HasWimaxProtocolOption(WimaxProtocolOption.Preamble, options))
                {
                    preambleTechnologies.Add(technology);
                }
            }
        }

        /// <summary>
        /// Either the Lte or the TdLte protocol code is enough to enter. The technology is built
        /// when the Lte option is present or the TdLte code is, and it is always an Lte technology.
        /// Any of the three signal options adds a separate Technology holding only the downlink
        /// counterparts of its bands, so signal scans get downlink bands while RSSI keeps all of
        /// them.
        /// </summary>
        private static void SetupLte(ScanChannelDescriptor descriptor, TechnologyCollection rssiTechnologies, TechnologyCollection signalTechnologies, IList<OptionCode> options)
        {
            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Lte, options) == false && OptionEvaluator.HasProtocolCode(ProtocolCode.TdLte, options) == false)
            {
                return;
            }

            Technology technology;
            if (OptionEvaluator.HasLteProtocolOption(LteProtocolOption.Lte, options))
            {
                technology = CreateTechnology(descriptor, Business.Lte.TechnologyDescriptor);
            }
            else if (OptionEvaluator.HasProtocolCode(ProtocolCode.TdLte, options))
            {
                technology = CreateTechnology(descriptor, Business.Lte.TechnologyDescriptor);
            }
            else
            {
                return;
            }

            rssiTechnologies.Add(technology);

            if (OptionEvaluator.HasLteProtocolOption(LteProtocolOption.Signal, options) ||
                OptionEvaluator.HasLteProtocolOption(LteProtocolOption.EnhancedSignal, options) ||
                OptionEvaluator.HasTdLteProtocolOption(TdLteProtocolOption.EnhancedSignal, options))
            {
                // A new instance, so the downlink bands are never added to the RSSI technology.
                var downLinkTechnology = new Technology(technology.Descriptor);
                foreach (var band in BandConverter.ToDownlinkBands(technology.Bands))
                {
                    downLinkTechnology.Add(band);
                }

                signalTechnologies.Add(downLinkTechnology);
            }
        }

        /// <summary>
        /// Needs both the TdScdma protocol code and its base option. The pilot option then adds the
        /// same instance to the pilot collection.
        /// </summary>
        private static void SetupTdScdma(ScanChannelDescriptor descriptor, TechnologyCollection rssiTechnologies, TechnologyCollection pilotTechnologies, IList<OptionCode> options)
        {
            if (OptionEvaluator.HasProtocolCode(ProtocolCode.TdScdma, options) == false)
            {
                return;
            }

            if (OptionEvaluator.HasTdScdmaProtocolOption(TdScdmaProtocolOption.TdScdma, options))
            {
                var technology = CreateTechnology(descriptor, Business.TdScdma.TechnologyDescriptor);
                rssiTechnologies.Add(technology);

                if (OptionEvaluator.HasTdScdmaProtocolOption(TdScdmaProtocolOption.Pilot, options))
                {
                    pilotTechnologies.Add(technology);
                }
            }
        }

        /// <summary>
        /// Handles the Is95, Is2000 and Is856 protocol codes independently. For Is95, the Basic
        /// option takes precedence over the Is95 option: with Basic, PN scanning also needs an LX
        /// device, while with Is95 alone the pilot option is enough. Code domain scanning for Is95
        /// and Is2000 is LX-only and does not depend on the base option, so it can be offered
        /// without RSSI. Is856 builds its technology only when its base option is present.
        /// </summary>
        private static void SetupCdmaEvdo(ScanChannelDescriptor descriptor, TechnologyCollection rssiTechnologies, TechnologyCollection pnTechnologies, TechnologyCollection narrowBandInterferenceTechnologies, TechnologyCollection codeDomainTechnologies, IList<OptionCode> options)
        {
            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Is95, options))
            {
                var technology = CreateTechnology(descriptor, Business.CdmaOne.TechnologyDescriptor);
                if (OptionEvaluator.HasIs95ProtocolOption(Is95ProtocolOption.Basic, options))
                {
                    rssiTechnologies.Add(technology);
                    narrowBandInterferenceTechnologies.Add(technology);

                    if (OptionEvaluator.HasIs95ProtocolOption(Is95ProtocolOption.Pilot, options))
                    {
                        if (descriptor.PctelIdentifier == PctelIdentifier.LX)
                        {
                            pnTechnologies.Add(technology);
                        }
                    }
                }
                else if (OptionEvaluator.HasIs95ProtocolOption(Is95ProtocolOption.Is95, options))
                {
                    rssiTechnologies.Add(technology);
                    narrowBandInterferenceTechnologies.Add(technology);

                    if (OptionEvaluator.HasIs95ProtocolOption(Is95ProtocolOption.Pilot, options))
                    {
                        pnTechnologies.Add(technology);
                    }
                }

                if (OptionEvaluator.HasIs95ProtocolOption(Is95ProtocolOption.CodeDomain, options))
                {
                    if (descriptor.PctelIdentifier == PctelIdentifier.LX)
                    {
                        codeDomainTechnologies.Add(technology);
                    }
                }
            }

            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Is2000, options))
            {
                var technology = CreateTechnology(descriptor, Business.Cdma2000.TechnologyDescriptor);
                if (OptionEvaluator.HasIs2000ProtocolOption(Is2000ProtocolOption.Is2000, options))
                {
                    rssiTechnologies.Add(technology);
                    narrowBandInterferenceTechnologies.Add(technology);

                    if (OptionEvaluator.HasIs2000ProtocolOption(Is2000ProtocolOption.Pilot, options))
                    {
                        pnTechnologies.Add(technology);
                    }
                }

                if (OptionEvaluator.HasIs2000ProtocolOption(Is2000ProtocolOption.CodeDomain, options))
                {
                    if (descriptor.PctelIdentifier == PctelIdentifier.LX)
                    {
                        codeDomainTechnologies.Add(technology);
                    }
                }
            }

            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Is856, options))
            {
                if (OptionEvaluator.HasIs856ProtocolOption(Is856ProtocolOption.Is856, options))
                {
                    var technology = CreateTechnology(descriptor, Business.EvDo.TechnologyDescriptor);
                    rssiTechnologies.Add(technology);
                    narrowBandInterferenceTechnologies.Add(technology);

                    if (OptionEvaluator.HasIs856ProtocolOption(Is856ProtocolOption.Pilot, options))
                    {
                        pnTechnologies.Add(technology);
                    }
                }
            }
        }

        /// <summary>
        /// The Wcdma option enables RSSI. The pilot option then adds CPICH scanning on every device
        /// and timeslot scanning only on LX, both sharing the RSSI technology instance.
        /// </summary>
        private static void SetupWcdma(ScanChannelDescriptor descriptor, TechnologyCollection rssiTechnologies, TechnologyCollection cpichTechnologies, TechnologyCollection timeslotTechnologies, IList<OptionCode> options)
        {
            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Wcdma, options))
            {
                if (OptionEvaluator.HasWcdmaProtocolOption(WcdmaProtocolOption.Wcdma, options))
                {
                    var technology = CreateTechnology(descriptor, Business.Wcdma.TechnologyDescriptor);
                    rssiTechnologies.Add(technology);

                    if (OptionEvaluator.HasWcdmaProtocolOption(WcdmaProtocolOption.Pilot, options))
                    {
                        if (descriptor.PctelIdentifier == PctelIdentifier.LX)
                        {
                            timeslotTechnologies.Add(technology);
                        }

                        cpichTechnologies.Add(technology);
                    }
                }
            }
        }

        /// <summary>
        /// Gsm gets RSSI scanning only, and only when both its protocol code and its base option
        /// are present.
        /// </summary>
        private static void SetupGsm(ScanChannelDescriptor descriptor, TechnologyCollection rssiTechnologies, IList<OptionCode> options)
        {
            if (OptionEvaluator.HasProtocolCode(ProtocolCode.Gsm, options) == false)
            {
                return;
            }

            if (OptionEvaluator.HasGsmProtocolOption(GsmProtocolOption.Gsm, options))
            {
                var technology = CreateTechnology(descriptor, Business.Gsm.TechnologyDescriptor);
                rssiTechnologies.Add(technology);
            }
        }

        /// <summary>
        /// Cast with as, so it is null when the base descriptor is of another type.
        /// </summary>
        private ScanChannelDescriptor ScanChannelDescriptor
        {
            get { return this.ChannelDescriptor as ScanChannelDescriptor; }
        }

        /// <summary>
        /// Rebuilds the failed bytes, with their count, as a server-to-receiver Message and raises
        /// SendMessageFailed with it.
        /// </summary>
        private void OnSendMessageFailed(object sender, DataLinkInterface.MessageEventArgs e)
        {
            this.SendMessageFailed(this, new Application.MessageEventArgs(new Message(e.Data, e.Data.Count(), Direction.ServerToReceiver)));
        }

        /// <summary>
        /// Parses each incoming frame and routes it by operation code; frames the factory cannot
        /// parse are dropped. Most codes are raised on MessageReceived and then written to the
        /// output, and some also refresh the measurement points first.
        /// </summary>
        private void OnDataReceived(object sender, DataLinkInterface.MessageEventArgs e)
        {
            var message = MessageFactory.Create(e.Data, e.Data.Length);
            if (message == null)
            {
                return;
            }

            switch (message.OperationCode)
            {
                // These codes refresh the measurement points before the frame is raised and
                // written.
                case 0x0201:
                case 0x0202:
                case 0x0203:
                case 0x0206:
                case 0x020C:
                case 0x020D:
                case 0x8203:
                case 0x8208:
                    this.UpdateMeasurementPoints(message);
                    this.MessageReceived(this, new Application.MessageEventArgs(message));
                    this.Write(message);
                    break;
                // Position frames go only to the position channel and are raised only when one is
                // attached; they are never written here. The lock keeps the channel from being
                // swapped or cleared while the frame is handled.
                case 0x0301:
                    lock (this.syncObject)
                    {
                        if (this.PositionChannel != null)
                        {
                            this.PositionChannel.HandlePositionMessage(message);
                            this.MessageReceived(this, new Application.MessageEventArgs(message));
                        }
                    }

                    break;
                // A BadBaudRate notice turns acknowledgements off on the data link, and the notice
                // is still raised and written.
                case 0x0035:
                    var notice = (EnhancedMessage)message;
                    if (notice.MessageStatus == MessageStatus.BadBaudRate)
                    {
                        // Disable Acknowledgement
                        this.dataLinkLayer.UseAck = false;
                    }

                    this.MessageReceived(this, new Application.MessageEventArgs(message));
                    this.Write(message);
                    break;
                // Drops status frames that did not succeed. A successful one updates the
                // measurement points and is passed on only when it is a scan message whose scan
                // number differs from StopAllScanNumber. Example: a successful status for scan 255
                // updates the points but is neither raised nor written, and a successful status
                // that is not a scan message is not passed on either.
                case 0x0200:
                    var response = message as Application.Response.Status.IStatus;
                    if (response == null || !Application.Response.Status.Evaluator.Succeeded(response.Container.StatusCode))
                    {
                        break;
                    }

                    this.UpdateMeasurementPoints(message);
                    var scanMessage = message as IScanMessage;
                    if (scanMessage != null && scanMessage.ScanNumber != StopAllScanNumber)
                    {
                        this.MessageReceived(this, new Application.MessageEventArgs(message));
                        this.Write(message);
                    }

                    break;
                // Any other code is raised and written without further checks.
                default:
                    this.MessageReceived(this, new Application.MessageEventArgs(message));
                    this.Write(message);
                    break;
            }
        }

        /// <summary>
        /// Sets ActualPointsLeft only from a successful status that also carries measurement
        /// points; other frames leave the manager unchanged.
        /// </summary>
        private void UpdateMeasurementPoints(Message message)
        {
            var response = message as Application.Response.Status.IStatus;
            if (response != null && Application.Response.Status.Evaluator.Succeeded(response.Container.StatusCode))
            {
                var points = message as IMeasurementPoints;
                if (points != null)
                {
                    this.measurementPointsManager.ActualPointsLeft = points.NumbersRemaining;
                }
            }
        }

        /// <summary>
        /// Gives the executer the device identifier, the options and the channel's shared managers.
        /// It is kept in serviceExecuters so OnDispose disposes it.
        /// </summary>
        private IPCTELServiceExecuter ConfigureAndAddServiceExecutor(IPCTELServiceExecuter executer)
        {
            executer.PctelIdentifier = this.ScanChannelDescriptor.PctelIdentifier;
            executer.ScanNumberManager = this.scanNumberManager;
            executer.Options = this.ScanChannelDescriptor.Options;
            executer.MeasurementPointsManager = this.measurementPointsManager;

            this.serviceExecuters.Add(executer);

            return executer;
        }

        /// <summary>
        /// Built on first access and cached after that. It holds seven technologies, each with
        /// every band the descriptor's band codes map to, with no option or configuration
        /// filtering; Wimax is not among them.
        /// </summary>
        private TechnologyCollection DefaultTechnologies
        {
            get
            {
                if (this.defaultTechnologies == null)
                {
                    this.defaultTechnologies = new TechnologyCollection();
                    this.CreateAndAddDefaultTechnology(Business.Gsm.TechnologyDescriptor);
                    this.CreateAndAddDefaultTechnology(Business.Wcdma.TechnologyDescriptor);
                    this.CreateAndAddDefaultTechnology(Business.Lte.TechnologyDescriptor);
                    this.CreateAndAddDefaultTechnology(Business.CdmaOne.TechnologyDescriptor);
                    this.CreateAndAddDefaultTechnology(Business.Cdma2000.TechnologyDescriptor);
                    this.CreateAndAddDefaultTechnology(Business.EvDo.TechnologyDescriptor);
                    this.CreateAndAddDefaultTechnology(Business.TdScdma.TechnologyDescriptor);
                }

                return this.defaultTechnologies;
            }
        }

        /// <summary>
        /// Adds to defaultTechnologies, so it must run only after DefaultTechnologies has created
        /// that collection.
        /// </summary>
        private void CreateAndAddDefaultTechnology(TechnologyDescriptor technologyDescriptor)
        {
            var tech = new Technology(technologyDescriptor);

            foreach (var bandCode in this.ScanChannelDescriptor.BandCodes)
            {
                AddBand(tech, bandCode);
            }

            this.defaultTechnologies.Add(tech);
        }
    }
}
