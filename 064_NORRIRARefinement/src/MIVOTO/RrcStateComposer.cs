/*
 * Two composers share producer identity 4083. RrcStateComposer maps decoded RRC status reports to
 * RRC state values. It infers CellDch or Idle from measurement reports only while no in-context
 * RRC state is known. StartCcEventTimerComposer creates a value from CC event reports whose timer
 * event id is 0.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.MIVOTO
{
    //From messages
    [ComposerDependency((MessageIdentity) 20740)]  //TVP_RRC_MEASUREMENT_REPORT
    [ComposerDependency((MessageIdentity) 20739)]  //TVP_RRC_STATUS_REPORT

    [ComposerProducerIdentity((ProducerIdentity) 4083)]
    public class RrcStateComposer : NORRIRA.Refinement.Shared.RrcStateComposer
    {
        /// <summary>
        /// These codes are compared with IeTvpCellType.Type in the helpers below. An active-set
        /// entry leads to CellDch, and a serving-cell entry leads to Idle.
        /// </summary>
        private const byte CellTypeServingCell = 1;
        private const byte CellTypeActiveSet = 2;

        protected override IComposerTask OnActivate()
        {
            // Reset is called on each activation before the receive tasks are built.
            Reset();
            // Each Receive filters on message identity before dispatching. SharedComposerTask from
            // the base class is offered as a further choice.
            return ComposerTaskBuilder.Choice
                (
                    //-- RrcState and RrcState(Alternative) --
                    ComposerTaskBuilder.Receive<TvpRrcStatusReport>
                        (
                            msg => msg.IsMessage((MessageIdentity)20739),
                            OnTvpRrcStatusReport
                        ),
                    ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>
                        (
                            msg => msg.IsMessage((MessageIdentity)20740),
                            OnTvpRrcMeasurementReport
                        ),
                    SharedComposerTask
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new RrcStateComposer();
        }

        /// <summary>
        /// Null and out-of-context both count as missing. Measurement-report inference therefore
        /// applies only when no usable state is held.
        /// </summary>
        private static bool IsRrcStateMissing(RrcState ie)
        {
            return ((ie == null) || !ie.InContext);
        }

        /// <summary>
        /// Returns true at the first complete UTRAN cell of active-set type. Elements without
        /// OptionalRrcCellUtranComplete are skipped, and an empty Contents gives false.
        /// </summary>
        private static bool MessageIncludesCellDchParameters(TvpRrcMeasurementReport msg)
        {
            foreach (TvpRrcMeasurementReport.ContentsElement contentsElement in msg.Contents)
            {
                if (contentsElement.OptionalRrcCellUtranComplete != null)
                {
                    IeTvpCellType cellType = contentsElement.OptionalRrcCellUtranComplete.CellType;
                    if (cellType.Type == CellTypeActiveSet)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This is the same scan as the active-set check, but it matches serving-cell entries
        /// instead.
        /// </summary>
        private static bool MessageIncludesIdleParameters(TvpRrcMeasurementReport msg)
        {
            foreach (TvpRrcMeasurementReport.ContentsElement contentsElement in msg.Contents)
            {
                if (contentsElement.OptionalRrcCellUtranComplete != null)
                {
                    IeTvpCellType cellType = contentsElement.OptionalRrcCellUtranComplete.CellType;
                    if (cellType.Type == CellTypeServingCell)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void OnTvpRrcStatusReport(TvpRrcStatusReport msg)
        {
            // A message that fails to decode, or that lacks the optional state, is ignored, and
            // the latest state is left as it was.
            if (msg.TryDecodeMessage() && (msg.Optionalstate != null))
            {
                switch (msg.Optionalstate.RrcState)
                {
                    case TvpRrcState.CellDch:
                        CreateIfChanged(msg.UtcTime, RrcStateValue.CellDch);
                        break;
                    case TvpRrcState.CellFach:
                        CreateIfChanged(msg.UtcTime, RrcStateValue.CellFach);
                        break;
                    case TvpRrcState.CellPch:
                        CreateIfChanged(msg.UtcTime, RrcStateValue.CellPch);
                        break;
                    case TvpRrcState.Initial:
                        CreateIfChanged(msg.UtcTime, RrcStateValue.Initial);
                        break;
                    case TvpRrcState.Idle:
                        CreateIfChanged(msg.UtcTime, RrcStateValue.Idle);
                        break;
                    // Any state not listed, such as CellPassive or Null, is recorded as out of
                    // context rather than mapped to a value.
                    default:
                        CreateOutOfContext(msg.UtcTime);
                        break;
                }
            }
        }

        private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
        {
            // Measurement reports only fill a gap. Once LatestRrcState is non-null and in context,
            // they are ignored.
            if (msg.TryDecodeMessage() && IsRrcStateMissing(LatestRrcState))
            {
                // The active-set check runs first, so a report holding both active-set and
                // serving-cell entries yields CellDch.
                if (MessageIncludesCellDchParameters(msg))
                {
                    CreateIfChanged(msg.UtcTime, RrcStateValue.CellDch);
                }
                else if (MessageIncludesIdleParameters(msg))
                {
                    CreateIfChanged(msg.UtcTime, RrcStateValue.Idle);
                }
            }
        }
    }

    /// <summary>
    /// Consumes only CC event reports and adds no shared base task to its choice.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity) 4083)]
    [ComposerDependency((MessageIdentity) 41994)] //TVP_CC EVENT REPORT
    public class StartCcEventTimerComposer : NORRIRA.InformationElement.StartCcEventTimerComposer
    {
        public StartCcEventTimerComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<TvpCCEventReport>
                        (msg => msg.IsMessage((MessageIdentity) 41994), OnTvpCCEventReportMessage)
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new StartCcEventTimerComposer();
        }

        private void OnTvpCCEventReportMessage(TvpCCEventReport msg)
        {
            // Only event id 0 creates a value. That value is the timer plus 300, cast to short;
            // for example, Timer 20 gives 320.
            if (msg.TryDecodeMessage() && (msg.OptionalccTimer != null) && (msg.OptionalccTimer.EventId == 0)) //0: STARTING_CALL_TIMER
            {
                Create(msg.UtcTime, (short) (300 + msg.OptionalccTimer.Timer));
            }
        }
    }
}
