/*
 * Runs and stops a set of scans on a PCTEL device for one session. Start asks the subclass for
 * request frames built from the session settings, runs each through the data link, waits on the
 * session context, and in a finally block stops every scan it started. RunScan and StopScan keep a
 * private list of running scan ids in step with the data link, and return each id to the device
 * when its scan fails to start or has been stopped. Subclasses reach the data link, device,
 * monitor and frame sender through protected accessors, and use the helpers to build channel
 * lists, send internal reports and write traces.
 */
namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
    using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;
    using NORRIRA.Equipment.Frames.PCTEL.Request;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Equipment.Frames.LANSARO.Items;

    internal abstract class BaseExecuterSession<TSettingsSet> : IDisposableImpl
        where TSettingsSet : IServiceSettingsSet
    {
        /// <summary>
        /// Ids of scans the data link accepted and that have not yet been stopped successfully; the
        /// same id can appear more than once if it is added twice.
        /// </summary>
        private readonly List<int> runningScans;

        private IScanDataLink dataLink;

        private IPctelDevice device;

        private IEquipmentMonitor equipmentMonitor;

        private Action<Frame> sendFrame;

        private SessionContext<TSettingsSet> sessionContext;

        /// <summary>
        /// Each returned frame's CommonProperties.ScanId is the id later passed to StopScan, so
        /// every frame needs its own id.
        /// </summary>
        protected abstract IEnumerable<PctelApiRequestFrame> ScanRequests(TSettingsSet settings);

        /// <summary>
        /// Trace calls here write through the SessionContext property set by the constructor, not
        /// through this parameter; if the parameter is null, no scan is run and an empty result is
        /// still returned.
        /// </summary>
        public virtual SessionResult Start(SessionContext<TSettingsSet> sessionContext)
        {
            int scanId;

            var scanIds = new List<int>();
            // Only scans that started are listed in scanIds, so the finally block stops exactly
            // those, even when a later request fails and its error is reported.
            try
            {
                Trace("Start scanning...");
                if (sessionContext != null)
                {
                    foreach (var request in this.ScanRequests(sessionContext.Settings))
                    {
                        var runStatus = this.RunScan(request);
                        if (runStatus.IsError())
                        {
                            Trace("Scanning can't be executed. Error {0} ({1}).", runStatus, runStatus.ShortDescription());
                            sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PROCESSING_SERVICE_INTERNAL_ERROR, runStatus.ShortDescription(), (int)runStatus));
                        }
                        else
                        {
                            scanIds.Add(request.CommonProperties.ScanId);
                        }
                    }

                    Trace("Wait scanning stop...");
                    sessionContext.Wait();
                }
            }
            finally
            {
                Trace("Stop scanning...");
                // A stop that fails is reported through the context, and the error carries only a
                // fixed message, not the status code.
                foreach (int local in scanIds)
                {
                    scanId = local;
                    Trace("Try stop scan with id={0}...", scanId);
                    var stopStatus = this.StopScan(scanId);
                    Trace("Sat stop scan command for id={0}, status={1} ({2}).", scanId, stopStatus, stopStatus.ShortDescription());
                    if (stopStatus.IsError())
                    {
                        Trace("Scanning can't be stopped. Error {0} ({1}).", stopStatus, stopStatus.ShortDescription());
                        if (sessionContext != null)
                        {
                            sessionContext.ReportErrorAndThrow(new ErrorCause(default(ErrorCauseIdentity), "Stop scanning error"));
                        }
                    }
                }
                Trace("Scanning was stopped.");
            }
            return new SessionResult();
        }

        protected BaseExecuterSession(SessionContext<TSettingsSet> sessionContext, IScanDataLink dataLink, IPctelDevice device, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame)
        {
            this.runningScans = new List<int>();
            this.SessionContext = sessionContext;
            this.DataLink = dataLink;
            this.Device = device;
            this.EquipmentMonitor = equipmentMonitor;
            this.SendFrame = sendFrame;
        }

        protected IScanDataLink DataLink
        {
            get
            {
                return this.dataLink;
            }

            private set
            {
                this.dataLink = value;
            }
        }

        protected IPctelDevice Device
        {
            get
            {
                return this.device;
            }

            private set
            {
                this.device = value;
            }
        }

        protected IEquipmentMonitor EquipmentMonitor
        {
            get
            {
                return this.equipmentMonitor;
            }

            private set
            {
                this.equipmentMonitor = value;
            }
        }

        protected Action<Frame> SendFrame
        {
            get
            {
                return this.sendFrame;
            }

            private set
            {
                this.sendFrame = value;
            }
        }

        protected SessionContext<TSettingsSet> SessionContext
        {
            get
            {
                return this.sessionContext;
            }

            private set
            {
                this.sessionContext = value;
            }
        }

        /// <summary>
        /// A failed start hands the scan id back to the device so it can be reused; a successful
        /// start records it in the running list.
        /// </summary>
        protected ApiStatus RunScan(PctelApiRequestFrame request)
        {
            var status = this.DataLink.RunScan(request);
            if (status.IsError())
            {
                Trace("Scan run failed, status={0} ({1}).", status, status.ShortDescription());
                this.Device.FreeScanId(request.CommonProperties.ScanId);
            }
            else
            {
                this.AddScan(request.CommonProperties.ScanId);
            }
            return status;
        }

        /// <summary>
        /// Works on a copy because StopScan removes ids from runningScans, and changing a List
        /// during foreach throws InvalidOperationException. StopScan runs before the &amp;&amp; is
        /// evaluated, so every scan is attempted even after a failure. Returns true only if all
        /// stops succeed, and also returns true when nothing is running.
        /// </summary>
        protected bool StopAllScans()
        {
            bool result = true;
            var runningScanIds = new List<int>(this.runningScans);
            foreach (var scanId in runningScanIds)
            {
                var status = this.StopScan(scanId);
                result = result && !status.IsError();
            }
            return result;
        }

        /// <summary>
        /// On failure the id stays in the running list and is not freed, so a later StopAllScans
        /// tries it again.
        /// </summary>
        protected ApiStatus StopScan(int scanId)
        {
            var status = this.DataLink.StopScan(scanId);
            if (!status.IsError())
            {
                this.RemoveScan(scanId);
                this.Device.FreeScanId(scanId);
            }
            else
            {
                Trace("Scan stop failed, status={0} ({1}).", status, status.ShortDescription());
            }
            return status;
        }

        protected void AddScan(int scanId)
        {
            this.runningScans.Add(scanId);
        }

        /// <summary>
        /// Removes only the first occurrence of the id and ignores ids that are not in the list.
        /// </summary>
        protected void RemoveScan(int scanId)
        {
            var index = this.runningScans.IndexOf(scanId);
            if (index >= 0)
            {
                this.runningScans.RemoveAt(index);
            }
        }

        /// <summary>
        /// Only the data link, device and monitor are cleared. RunScan and StopScan then
        /// dereference null, while Trace and SendInternalReport still work because the context and
        /// sender are kept.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.DataLink = null;
                this.Device = null;
                this.EquipmentMonitor = null;
            }
        }

        /// <summary>
        /// Wraps the framework report in a PCTEL frame before handing it to the sender delegate
        /// given at construction.
        /// </summary>
        protected void SendInternalReport(InternalReport report)
        {
            SendFrame.Invoke(new PctelInternalReport(report));
        }

        /// <summary>
        /// Keeps only the collection entries whose band descriptor equals this band's. The casts
        /// truncate silently: style keeps its low 8 bits, and a channel number of 70000 becomes
        /// 4464 as a ushort.
        /// </summary>
        protected static List<ChannelInfo> CreateChannels(Band band, ChannelStyle style, BandChannelCollection bandChannelCollection)
        {
            var channelItems =
                from item in bandChannelCollection
                where item.BandDescriptor == band.Descriptor
                select new ChannelInfo((byte)(short)style, (ushort)item.Descriptor.ChannelNumber);

            return channelItems.ToList();
        }

        /// <summary>
        /// Applies the same style and channel-number casts as the overload above, but to every
        /// given channel, without filtering by band.
        /// </summary>
        protected static List<ChannelInfo> CreateChannels(ChannelStyle style, IEnumerable<BandChannel> bandChannels)
        {
            return bandChannels.Select(item => new ChannelInfo((byte)(short)style, (ushort)item.Descriptor.ChannelNumber)).ToList();
        }

        /// <summary>
        /// Needs a non-null SessionContext from the constructor; otherwise the tracer access
        /// throws.
        /// </summary>
        protected void Trace(string format, params object[] arguments)
        {
            this.SessionContext.Tracer.Write(format, arguments);
        }

        protected void Trace(TraceEventType severity, string format, params object[] arguments)
        {
            this.SessionContext.Tracer.Write(severity, format, arguments);
        }
    }
}
