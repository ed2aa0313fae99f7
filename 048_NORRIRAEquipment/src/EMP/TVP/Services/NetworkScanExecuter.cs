/*
 * Runs network scans over the TVP channel in two ways. Start creates a session for each call and
 * disposes it on return. StartTpvScan instead creates one long-lived session, kept in
 * tpvScanSession until StopTpvScan stops and disposes it. Only one such session can exist at a
 * time, and TpvScanStarted reports whether the field is set.
 */
namespace NORRIRA.Equipment.EMP.TVP.Services
{
    using System;
    using System.Collections.ObjectModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using System.Threading;
    using NORRIRA.Core.Timers;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.ServiceModel;
    using NORRIRA.Domain;
    using EmpNetworkScanSettings = NORRIRA.Equipment.MIVOTO.Settings.NetworkScanSettings;
    using NORRIRA.Configuration;
    using NORRIRA.Business;


    public class NetworkScanExecuter : WcdmaScanExecuterBase<NetworkScanSettings, NetworkScanSettings, SessionResult>, INetworkScanExecuter
    {
        #region fields

        /// <summary>
        /// Null when no TPV scan session exists; set by StartTpvScan and cleared only by
        /// StopTpvScan.
        /// </summary>
        private NetworkScanExecuterSession tpvScanSession;

        #endregion

        #region constructor

        /// <summary>
        /// Инициализирует экземпляр <see cref="NetworkScanExecuter"/> класса.
        /// </summary>
        internal NetworkScanExecuter(Identity instanceIdentity, TVPChannel channel, Synchronizer synchronizer, TechnologyCollection technologies)
            : base(instanceIdentity, channel, synchronizer, ServiceIdentity.NetworkScan, technologies)
        {
            this.tpvScanSession = null;
        }
        #endregion

        /// <summary>
        /// Возвращает начальные параметры сеанса сбора данных
        /// </summary>
        public override PersistentSettingsBase ContextSettings
        {
            // No initial settings are supplied for the session.
            get { return null; }
        }

        /// <summary>
        /// Начинает выполнение сеанса
        /// </summary>
        public override SessionResult Start(SessionContext<NetworkScanSettings> sessionContext)
        {
            using (var session = new NetworkScanExecuterSession(sessionContext, this.TvpChannel, this.Synchronizer))
            {
                return session.Start(sessionContext);
            }
        }

        public override NetworkScanSettings CreateSettings()
        {
            // The MIVOTO settings type is returned as the base NetworkScanSettings type that this
            // executer declares.
            return new EmpNetworkScanSettings();
        }

        #region private methods

        internal bool StartTpvScan(Collection<UarfcnInterval> ranges, Int16 rssiLimit, Int16 cellThreshold, bool includeAdditionalChannels)
        {
            // A second start while a session exists returns false and leaves the existing session
            // untouched.
            if (this.tpvScanSession != null)
            {
                return false;
            }

            // The context is built here rather than taken from a caller: fresh settings, a default
            // token that can never be cancelled, a progress callback that ignores its value, and a
            // new shared timer.
            SessionContext<NetworkScanSettings> sessionContext = new SessionContext<NetworkScanSettings>(new EmpNetworkScanSettings(),
                                                     new CancellationToken(),
                                                     p => { },
                                                     new SharedTimer(new NORRIRA.Core.Timers.Timer()));

            // The session is stored before its scan starts and stays stored even if StartTpvScan
            // returns false, so TpvScanStarted is then true until StopTpvScan runs.
            this.tpvScanSession = new NetworkScanExecuterSession(sessionContext, this.TvpChannel, this.Synchronizer);
            return this.tpvScanSession.StartTpvScan(ranges, rssiLimit, cellThreshold, includeAdditionalChannels);
        }

        internal bool TpvScanStarted
        {
            get { return this.tpvScanSession != null; }
        }

        internal bool StopTpvScan()
        {
            bool resutl = false;

            // With no session this returns false; otherwise it returns the session's stop result
            // and then disposes and clears the session, even when stopping reports false.
            if (this.tpvScanSession != null)
            {
                resutl = this.tpvScanSession.StopTpvScan();
                this.tpvScanSession.Dispose();
                this.tpvScanSession = null;
            }
            return resutl;
        }

        #endregion
    }
}
