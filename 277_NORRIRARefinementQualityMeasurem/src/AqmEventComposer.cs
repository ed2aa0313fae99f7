/*
 * Turns decoded audio-sync, audio MOS downlink and session-status messages into AQM events on top
 * of the shared AQM composer. OnActivate lets the shared task or one of three receivers handle
 * each incoming message. The handlers share three fields: whether sync was seen, whether the call
 * still looks silent, and how many sync reports were decoded. Sync reports emit out-of-sync and
 * synched events as they arrive. The synch-failure and silent-call verdicts are made only when a
 * Stopped session status arrives, after which the state is cleared for the next session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.QualityMeasurement
{
    [ComposerDependency(Messages.AudioMosDownlink)]
    [ComposerProducerIdentity(Producers.Decoder)]
    [ComposerDependency(Messages.PeriodicSyncStatus)]
    [ComposerDependency(Messages.SessionStatus)]
    public class AqmEventComposer : Shared.AqmEventComposer
    {
        /// <summary>
        /// Set by the first found-state sync report or by any decoded MOS downlink. A lost-state
        /// report does not clear it, so it means sync was seen at some point in the session.
        /// </summary>
        private bool isSynched;
        /// <summary>
        /// Starts true and stays true only while no sync has been seen and every report has a
        /// negative Layer1Quality. Once false, it stays false until Reset.
        /// </summary>
        private bool isSilent;
        /// <summary>
        /// Counts decoded sync reports only; a silent-call verdict needs at least two.
        /// </summary>
        private long numberOfSyncReports;

        public AqmEventComposer()
        {
            isSynched = false;
            isSilent = true;
            numberOfSyncReports = 0;
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                // base AQM tasks
                SharedComposerTask,
                // Sync Status
                ComposerTaskBuilder.Receive<PeriodicSyncStatusMessage>(msg=>msg.IsMessage(Messages.PeriodicSyncStatus),
                OnPeriodicSyncStatusMessage),
                // AQM synched/silent call
                ComposerTaskBuilder.Receive<AudioMosDownlinkMessage>(msg => msg.IsMessage(Messages.AudioMosDownlink),
                    OnAudioMosDownlinkMessage),
                // session status resets
                ComposerTaskBuilder.Receive<SessionStatusMessage>(ie=>ie.IsMessage(Messages.SessionStatus),
                    OnSessionStatusMessage));
        }

        protected override void Reset()
        {
            isSynched = false;
            isSilent = true;
            numberOfSyncReports = 0;
            // Clears this class's verdict state and then the shared composer's, so a reset from a
            // session status resets both layers.
            base.Reset();
        }

        protected override IComposer OnCreateDefault()
        {
            return new AqmEventComposer();
        }

        private void OnPeriodicSyncStatusMessage(PeriodicSyncStatusMessage msg)
        {
            // Undecodable reports are ignored entirely and do not count toward the two-report
            // minimum.
            if (!msg.TryDecodeMessage())
                return;

            numberOfSyncReports++;

            if (SyncLost.Contains(msg.AudioSyncronizationState))
            {
                // Emitted for every lost-state report, without checking or clearing isSynched.
                CreateAqmOutOfSynch(msg.UtcTime);
            }
            else if (SyncFound.Contains(msg.AudioSyncronizationState))
            {
                // Only the first found-state report in a session emits a synched event; later ones
                // just keep the flag set.
                if (!isSynched)
                    CreateAqmSynched(msg.UtcTime);
                isSynched = true;
            }

            // Example: unsynched reports with Layer1Quality -3 and then -1 keep isSilent true. A
            // later report with 0 sets it false, and no later negative value can make it true
            // again.
            if (isSynched)
            {
                isSilent = false;
            }
            else if (isSilent && msg.Layer1Quality < 0)
            {
                isSilent = true;
            }
            else
            {
                isSilent = false;
            }
        }

        private void OnAudioMosDownlinkMessage(AudioMosDownlinkMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Sets the flag without emitting a synched event. This suppresses the synch failure at
            // stop, and the next sync report then clears isSilent.
            isSynched = true;
        }

        private void OnSessionStatusMessage(SessionStatusMessage msg)
        {
            // Verdicts come before the reset below, since Stopped is in both sets. Example: two
            // decoded unsynched reports with Layer1Quality -1, then Stopped, yield a synch failure
            // and a silent call; with one report, only the failure.
            if (SessionStatusStopped.Contains(msg.Status))
            {
                if (!isSynched) CreateAqmSynchFailure(msg.UtcTime, AqmSynchFailureValue.StoppingSession);
                if (isSilent && numberOfSyncReports >= 2)
                    CreateSilentCall(msg.UtcTime);
            }

            if (ResetOnSessionStatus.Contains(msg.Status))
            {
                Reset();
            }
        }

        private static readonly HashSet<SyncStatus> SyncLost = new HashSet<SyncStatus>
        {
            SyncStatus.SyncLost,
            SyncStatus.ClockUpdateReportedToEsLost,
            SyncStatus.ClockValidPercentageReportedToEsLost,
            SyncStatus.ClockValidTakeOverPercentageReportedToEsLost
        };
        private static readonly HashSet<SyncStatus> SyncFound = new HashSet<SyncStatus>
        {
            SyncStatus.SyncFound,
            SyncStatus.ClockUpdateReportedToEsOk,
            SyncStatus.ClockValidPercentageReportedToEsOk
        };
        /// <summary>
        /// Stopped resets after its verdicts, while the started statuses clear leftover state
        /// before a new session.
        /// </summary>
        private static readonly HashSet<SessionStatus> ResetOnSessionStatus = new HashSet<SessionStatus>
        {
            SessionStatus.Started,
            SessionStatus.StartedWaitForTimer,
            SessionStatus.Stopped
        };
        private static readonly HashSet<SessionStatus> SessionStatusStopped = new HashSet<SessionStatus>
        {
            SessionStatus.Stopped
        };
    }
}
