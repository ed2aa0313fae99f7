/*
 * Turns on-device bandwidth-measurement reports into round trip times per target server. Downlink
 * and uplink reports update a per-server record held in a dictionary. After each update,
 * AnalyzeAndSendTripTime publishes one value for that server. It uses the round trip delay from a
 * downlink extension when that is valid, otherwise the sum of both one-way delays when their
 * device timestamps lie close together, otherwise an invalid value. A stop response of either kind
 * publishes out-of-context and clears every record, so later reports start from fresh sessions.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using IComposer = NORRIRA.Domain.Refinement.IComposer;
using DateTime = NORRIRA.DataModel.UtcTime;

namespace NORRIRA.Refinement.OnDevice
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.OnDevice)]
    [ComposerDependency(IdentityRepository.MessageIdentity.OnDeviceAbmDownlinkReport)]
    [ComposerDependency(IdentityRepository.MessageIdentity.OnDeviceAbmUplinkReport)]
    [ComposerDependency(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseSuccess)]
    [ComposerDependency(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseFailure)]
    public class AvailableBandwidthMeasurementsRoundTripTimeComposer : Shared.AvailableBandwidthMeasurementsRoundTripTimeComposer
    {
        /// <summary>
        /// Holds per-server measurements keyed by target server id. Only ids 0 to 7 ever get
        /// entries, and the dictionary is emptied on each stop response.
        /// </summary>
        private readonly Dictionary<byte, SessionMeasurements> sessions = new Dictionary<byte, SessionMeasurements>();

        protected override IComposerTask OnActivate()
        {
            // Each receiver is matched by message identity, and the base class's shared task stays
            // in the choice alongside them.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceAbmDownlinkReport>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.OnDeviceAbmDownlinkReport), OnDeviceAbmDownlinkReport),
                ComposerTaskBuilder.Receive<OnDeviceAbmUplinkReport>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.OnDeviceAbmUplinkReport), OnDeviceAbmUplinkReport),
                ComposerTaskBuilder.Receive<OnDeviceAbmStopResponseSuccess>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseSuccess), OnDeviceAbmStopResponseSuccess),
                ComposerTaskBuilder.Receive<OnDeviceAbmStopResponseFailure>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseFailure), OnDeviceAbmStopResponseFailure),
                this.SharedComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance also starts with an empty session dictionary.
            return new AvailableBandwidthMeasurementsRoundTripTimeComposer();
        }

        private void OnDeviceAbmDownlinkReport(OnDeviceAbmDownlinkReport msg)
        {
            // Reports that fail to decode are dropped without touching any session or publishing
            // anything.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Reports for server ids 8 and above are ignored entirely.
            if (msg.TargetServerId < 8)
            {
                SessionMeasurements session;
                if (!sessions.TryGetValue(msg.TargetServerId, out session))
                {
                    session = new SessionMeasurements(msg.TargetServerId);
                }

                session.OneWayDelayDownlink = CalculateDuration(msg.OneWayDelay);
                session.UeTimestampDownlink = msg.UeTimestamp;
                
                // The reported round trip delay is stored only when the extension is present. Once
                // valid, it takes precedence over the one-way sum for that server until the
                // sessions are cleared.
                if (msg.OptionalExtension1 != null)
                {
                    // Trust the reported value of the round trip delay
                    session.ReportedRoundTripDelay = CalculateDuration(msg.RoundtripDelay);
                }

                // Storing by index adds a newly created session; for an existing one it writes
                // back the same reference.
                sessions[msg.TargetServerId] = session;
                AnalyzeAndSendTripTime(session, msg.UtcTime);
            }
        }

        private void OnDeviceAbmUplinkReport(OnDeviceAbmUplinkReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Uplink reports carrying the extension are skipped, so they neither update the
            // session nor publish a value.
            if (msg.OptionalExtension1 != null)
            {
                return;
            }

            if (msg.TargetServerId < 8)
            {
                SessionMeasurements session;
                if (!sessions.TryGetValue(msg.TargetServerId, out session))
                {
                    session = new SessionMeasurements(msg.TargetServerId);
                }

                session.OneWayDelayUplink = CalculateDuration(msg.OneWayDelay);
                session.UeTimestampUplink = msg.UeTimestamp;

                sessions[msg.TargetServerId] = session;
                AnalyzeAndSendTripTime(session, msg.UtcTime);
            }
        }

        private void OnDeviceAbmStopResponseSuccess(OnDeviceAbmStopResponseSuccess msg)
        {
            CreateOutOfContext(msg.UtcTime);
            sessions.Clear();
        }

        private void OnDeviceAbmStopResponseFailure(OnDeviceAbmStopResponseFailure msg)
        {
            CreateOutOfContext(msg.UtcTime);
            sessions.Clear();
        }

        /// <summary>
        /// Scales a raw delay field by 0.001 into a millisecond Duration, so 2500 becomes 2.5 ms.
        /// The value uint.MaxValue marks a missing delay and yields Duration.InvalidValue.
        /// </summary>
        private static Duration CalculateDuration(uint oneWayDelay)
        {
            if (oneWayDelay == uint.MaxValue)
            {
                return Duration.InvalidValue;
            }

            return new Duration(oneWayDelay * 0.001d, NORRIRA.DataModel.Unit.Millisecond, true);
        }

        private void AnalyzeAndSendTripTime(SessionMeasurements session, DateTime reportTime)
        {
            // A valid reported delay wins regardless of the one-way fields.
            if (session.ReportedRoundTripDelay.IsValid)
            {
                UpdateRoundTripTime(reportTime, session.ServerId, session.ReportedRoundTripDelay);
                return;
            }
            
            if (session.OneWayDelayUplink.IsValid && session.OneWayDelayDownlink.IsValid)
            {
                // When both one-way delays exist but their reports are too far apart in device
                // time, no value is published for this report.
                if (!UplinkAndDownlinkReportsAreCloseEnough(session))
                {
                    return;
                }

                double? tripTime =
                    session.OneWayDelayUplink.ToDouble(NORRIRA.DataModel.Unit.Millisecond) + session.OneWayDelayDownlink.ToDouble(NORRIRA.DataModel.Unit.Millisecond);
                if (tripTime != null)
                {
                    UpdateRoundTripTime(reportTime, session.ServerId, new Duration((double)tripTime, NORRIRA.DataModel.Unit.Millisecond, true));
                }

                return;
            }

            // This is reached when at least one direction still lacks a valid one-way delay, for
            // example when only a downlink report has arrived, and an invalid round trip time is
            // published for that server.
            UpdateRoundTripTime(reportTime, session.ServerId, Duration.InvalidValue);
        }

        private static bool UplinkAndDownlinkReportsAreCloseEnough(SessionMeasurements session)
        {
            // uint.MaxValue is the constructor's marker for a timestamp not yet received, so the
            // two timestamps are compared only once both directions have reported.
            if (session.UeTimestampDownlink == uint.MaxValue || session.UeTimestampUplink == uint.MaxValue)
            {
                return false;
            }

            // Widening to long before subtracting avoids uint wraparound. An uplink of 1000 and a
            // downlink of 1050 give 50 and pass, while a gap of 100 or more fails.
            long delta = Math.Abs((long)session.UeTimestampUplink - session.UeTimestampDownlink);
            return delta < 100L;
        }

        /// <summary>
        /// Keeps the latest per-direction measurements for one server. Every field starts invalid
        /// or at uint.MaxValue until a report fills it.
        /// </summary>
        private class SessionMeasurements
        {
            internal SessionMeasurements(byte serverId)
            {
                this.ServerId = serverId;
                this.OneWayDelayUplink = Duration.InvalidValue;
                this.OneWayDelayDownlink = Duration.InvalidValue;
                this.ReportedRoundTripDelay = Duration.InvalidValue;
                this.UeTimestampUplink = uint.MaxValue;
                this.UeTimestampDownlink = uint.MaxValue;
            }

            internal byte ServerId { get; private set; }
            internal Duration OneWayDelayUplink { get; set; }
            internal Duration OneWayDelayDownlink { get; set; }
            internal Duration ReportedRoundTripDelay { get; set; }
            internal uint UeTimestampUplink { get; set; }
            internal uint UeTimestampDownlink { get; set; }
        }
    }
}
