/*
 * Exposes the pilot (CPICH) scan service, plus a TPV scan pair that keeps one
 * PilotScanExecuterSession alive between a start call and a stop call. Start creates a new session
 * for each call, runs it to completion and disposes it even when it throws. The TPV path stores
 * its session in a field. A start is refused with false while that field is set, StopTpvScan
 * stops, disposes and clears it, and TpvScanStarted reports whether it is set.
 */
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Timers;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Services.Scan.Enums;
using System.Collections.ObjectModel;

namespace NORRIRA.Equipment.MIVOTO.TVP.Services
{
    // The part's own settings of this name (MIVOTO.Settings) are joined in for every file; here the service's settings are meant.
    using CpichScanSettings = NORRIRA.Services.Settings.CpichScanSettings;
    public class PilotScanExecuter : WcdmaScanExecuterBase<CpichScanSettings, CpichScanSettings, SessionResult>, ICpichScanExecuter
    {
        #region DataMembers / Private Fields

        /// <summary>
        /// Passed to every session created here, on both the Start path and the TPV path.
        /// </summary>
        private readonly IBroker broker;
        /// <summary>
        /// Null when no TPV scan session is held; set by either StartTpvScan overload and cleared
        /// only by StopTpvScan.
        /// </summary>
        private PilotScanExecuterSession tpvScanSession;

        #endregion //DataMembers / Private Fields

        public override SessionResult Start(SessionContext<CpichScanSettings> sessionContext)
        {
            PilotScanExecuterSession session = new PilotScanExecuterSession(sessionContext, this.TvpChannel, this.Synchronizer, this.broker);

            try
            {
                return session.Start(sessionContext);
            }
            finally
            {
                if (session != null)
                {
                    session.Dispose();
                }
            }
        }

        public override PersistentSettingsBase ContextSettings
        {
            get
            {
                return null;
            }
        }

        public override CpichScanSettings CreateSettings()
        {
            // Returns the part's own CpichScanSettings type, typed as the service's settings.
            return new NORRIRA.Equipment.MIVOTO.Settings.CpichScanSettings();
        }

        public int MaxNumberOfSelectedChannels
        {
            get
            {
                // Fixed limit of 12 selected channels.
                return 12;
            }
        }

        internal PilotScanExecuter(Identity instanceIdentity, TVPChannel channel, Synchronizer synchronizer, TechnologyCollection technologies, IBroker broker)
            : base(instanceIdentity, channel, synchronizer, ServiceIdentity.TpvScanner, technologies)
        {
            this.broker = broker;
            this.tpvScanSession = null;
        }

        internal bool StartTpvScan(BandChannelCollection channels, Collection<ushort> scramblingCodes, ushort timeout, uint bchMask, bool snapshot)
        {
            if (this.tpvScanSession != null)
            {
                return false;
            }

            // The context gets new settings, a CancellationToken that can never be cancelled, a
            // progress callback that does nothing, and its own timer.
            SessionContext<CpichScanSettings> sessionContext = new SessionContext<CpichScanSettings>(
                new CpichScanSettings(),
                new CancellationToken(),
                p => { },
                new SharedTimer(new NORRIRA.Core.Timers.Timer()));

            // The field is set before the session's start result is known. Even when StartTpvScan
            // returns false, the session stays stored, so TpvScanStarted is true and further
            // starts return false until StopTpvScan is called.
            this.tpvScanSession = new PilotScanExecuterSession(sessionContext, this.TvpChannel, this.Synchronizer, this.broker);

            return this.tpvScanSession.StartTpvScan(channels, scramblingCodes, timeout, bchMask, snapshot);
        }

        internal bool StartTpvScan(BandChannelCollection channels, Collection<ushort> scramblingCodes, ushort scanStrongest, short cellNoiseFloor, short pathNoiseFloor, PilotScanType scanType)
        {
            // Same guard as the other overload: a session is created only when none is stored,
            // otherwise false is returned without touching the device.
            if (this.tpvScanSession == null)
            {
                SessionContext<CpichScanSettings> sessionContext = new SessionContext<CpichScanSettings>(
                    new CpichScanSettings(),
                    new CancellationToken(),
                    p => { },
                    new SharedTimer(new NORRIRA.Core.Timers.Timer()));

                this.tpvScanSession = new PilotScanExecuterSession(sessionContext, this.TvpChannel, this.Synchronizer, this.broker);

                return this.tpvScanSession.StartTpvScan(channels, scramblingCodes, scanStrongest, cellNoiseFloor, pathNoiseFloor, scanType);
            }

            return false;
        }

        internal bool TpvScanStarted
        {
            get
            {
                return this.tpvScanSession != null;
            }
        }

        internal bool StopTpvScan()
        {
            bool retVal = false;

            if (this.tpvScanSession != null)
            {
                // The stop result is returned, but the session is disposed and the field cleared
                // even when stopping failed. A new start is therefore possible afterwards.
                retVal = this.tpvScanSession.StopTpvScan();
                this.tpvScanSession.Dispose();
                this.tpvScanSession = null;
            }

            return retVal;
        }
    }
}
