/*
 * Tracks an RRC state from Nokia FTD WCDMA group 4 reports and generic L3 measurement reports,
 * alongside the inherited shared task. OnActivate puts all three tasks into one choice. The Nokia
 * handler turns the report's state text into a NokiaRrcState by prefix, maps it through the
 * utility converter and emits either a state or an out-of-context marker. Two fields carry state
 * between messages, so the outcome of a report depends on the ones before it, and measurement
 * reports only act while no state is held.
 */
using System;

using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Refinement.Nokia.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Nokia
{
    /// <summary>
    /// Composes an RRC state for legacy models.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.NokiaFtd)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.NokiaFtdWcdmaGroup4ParametersReport)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.NokiaEDT)]
    public class LegacyRrcStateComposer : NORRIRA.Refinement.Shared.RrcStateComposer
    {
        /// <summary>
        /// Last state emitted by this class; null means none yet or out of context. A converted
        /// state equal to it is not passed on again.
        /// </summary>
        RrcStateValue? m_currentRrcState;

        /// <summary>
        /// True when the previous non-empty group 4 report held an unrecognised state; a second
        /// such report in a row is what takes an Idle state out of context.
        /// </summary>
        bool m_isPreviousOutOfZone;

        protected override IComposerTask OnActivate()
        {
            Predicate<IIdentifiable> measurementReport = (msg) => msg.IsMessage(MessageIdentity.MeasurementReport);

            var messageTask = ComposerTaskBuilder.Receive<MeasurementReport>(measurementReport, OnMeasurementReport);
            // Nokia Chipset WCDMA
            var nokiaTask = ComposerTaskBuilder.Receive<NokiaFtdWcdmaGroup4ParametersReport>((msg) => msg.IsMessage(MessageIdentity.NokiaFtdWcdmaGroup4ParametersReport), OnNokiaFtdWcdmaGroup4ParametersReport);
            return ComposerTaskBuilder.Choice(new IComposerTask[] { SharedComposerTask, messageTask, nokiaTask });
            
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
         
            // Returns a fresh instance whose state fields start as null and false.
            return new LegacyRrcStateComposer();
        }
        
        /// <summary>
        /// Handler for Nokia FTD WCDMA group 4 parameters report information.
        /// </summary>
        /// <param name="msg">The triggering message instance.</param>
        private void OnNokiaFtdWcdmaGroup4ParametersReport(NokiaFtdWcdmaGroup4ParametersReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalrrcGlobalState != null)
            {
                // A null or empty state string returns without touching either field, so it
                // neither starts nor breaks a run of invalid reports.
                var rrcStateString = msg.OptionalrrcGlobalState.OptionalValue.stringBuffer.String;

                if (!string.IsNullOrEmpty(rrcStateString))
                {
                    var nokiaRrcState = ConvertNokiaRrcState(rrcStateString);

                    if (nokiaRrcState != NokiaRrcState.Invalid)
                    {
                        // The converter may return null, which is stored and then reported as out
                        // of context instead of as a state value.
                        var convertedRrcState = Utility.RrcStateConverter.ConvertNokiaRrcState(nokiaRrcState);

                        if (convertedRrcState != m_currentRrcState)
                        {
                            m_currentRrcState = convertedRrcState;

                            if (convertedRrcState != null)
                            {
                                CreateIfChanged(msg.UtcTime, convertedRrcState.Value);
                            }
                            else
                            {
                                CreateOutOfContext(msg.UtcTime);
                            }
                        }

                        // Any recognised state ends a run of invalid reports, even when the state
                        // itself did not change.
                        m_isPreviousOutOfZone = false;
                    }
                    else
                    {
                        // RRC INVALID STATE
                        if (m_currentRrcState != RrcStateValue.Idle)
                        {
                            // Any state other than Idle, including none, drops to Idle on the
                            // first invalid report. From Connected, one invalid report emits Idle
                            // and sets the flag; a second one in a row finds Idle with the flag
                            // set and goes out of context.
                            m_currentRrcState = RrcStateValue.Idle;
                            CreateIfChanged(msg.UtcTime, m_currentRrcState.Value);
                        }
                        else if (m_isPreviousOutOfZone)
                        {
                            // If previously has a valid value,
                            // and this is the second time we receive the INVALID STATE.

                            if (m_currentRrcState != null)
                            {

                                // Reached only from Idle after a previous invalid report; clearing
                                // the state here also lets measurement reports act again.
                                m_currentRrcState = null;
                                CreateOutOfContext(msg.UtcTime);
                            }

                        }

                        m_isPreviousOutOfZone = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for a generic WCDMA L3 Measurement report.
        /// </summary>
        /// <param name="msg">The triggering message instance.</param>
        private void OnMeasurementReport(MeasurementReport msg)
        {
            // Only create a report if no nokia specific report
            // has been generated for this RRC SS.
            if (!m_currentRrcState.HasValue)
            {
                // Once any state is held, Idle included, measurement reports are ignored; only a
                // null state, at start or after going out of context, lets one set Connected.
                m_currentRrcState = RrcStateValue.Connected;
                CreateIfChanged(msg.UtcTime, m_currentRrcState.Value);
            }
        }

        /// <summary>
        /// Converts a string to a Nokia RRC State.
        /// </summary>
        /// <param name="s">The string to convert from</param>
        /// <returns>The resulting converted RRC State.</returns>
        private static NokiaRrcState ConvertNokiaRrcState(string s)
        {
            // Prefixes are matched case-sensitively with ordinal comparison, so "Idle" or "idle"
            // yields Invalid; only the exact upper-case prefixes map to a state.
            if (s.StartsWith("PCH", StringComparison.Ordinal))
            {
                return NokiaRrcState.Paging;
            }
            else if (s.StartsWith("IDLE", StringComparison.Ordinal))
            {
                return NokiaRrcState.Idle;
            }
            else if (s.StartsWith("DCH", StringComparison.Ordinal))
            {
                return NokiaRrcState.Dch;
            }
            else if (s.StartsWith("FACH", StringComparison.Ordinal))
            {
                return NokiaRrcState.Fach;
            }
            else if (s.StartsWith("CELL_FACH", StringComparison.Ordinal))
            {
                return NokiaRrcState.CellFach;
            }

            // Any other text gives Invalid, which the caller handles through its Idle and
            // out-of-context steps.
            return NokiaRrcState.Invalid;
        }
    }
}
