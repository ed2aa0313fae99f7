/*
 * Turns EMP MPH measurement reports, C1/C2 reports and RR state reports into GSM serving-cell
 * signal strength, receive quality and C1/C2/C31/C32 information elements. Measurement reports are
 * split into idle, dedicated and packet parts, and each part present is sent to its own handler.
 * RR state reports only record the latest RR state, which the dedicated handler reads later to
 * drop reports in one state, so that state only takes effect once a state report has arrived. An
 * MPH state change to idle or TI invalidates every IE this composer produces.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.Emp)]
    [ComposerDependency(InformationElementIdentity.TpvMphState)]
    [ComposerDependency(MessageIdentity.TvpMphMeasurementReport)]
    [ComposerDependency(MessageIdentity.TvpMphC1C2Report)]
    [ComposerDependency(MessageIdentity.TvpRrStateReport)]
    public class GsmServingMeasurementComposer : Shared.GsmServingMeasurementComposer
    {
        /// <summary>
        /// Compared with currentRrState in OnMeasurementReportDedicated; a match drops the whole
        /// dedicated report.
        /// </summary>
        private const byte RrStateWaitForReleaseOfDownlink = 0x13;
        /// <summary>
        /// Stays null until the first decoded RR state report with a state in it; while null, the
        /// comparison with the constant is false, so dedicated reports are processed.
        /// </summary>
        private byte? currentRrState;

        protected override IComposerTask OnActivate()
        {
            // Each receive checks the identity of the incoming message or IE before calling its
            // handler, and the base class's common task is offered with them, so base handling
            // keeps running.
            return 
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(msg => msg.IsMessage(MessageIdentity.TvpMphMeasurementReport), OnMphMeasurementReport),
                    ComposerTaskBuilder.Receive<TvpMphC1C2Report>(msg => msg.IsMessage(MessageIdentity.TvpMphC1C2Report), OnMphC1C2Report),
                    ComposerTaskBuilder.Receive<TvpRRStateReport>(msg => msg.IsMessage(MessageIdentity.TvpRrStateReport), OnRrStateReport),
                    ComposerTaskBuilder.Receive<TvpMphState>(ie => ie.IsInformationElement(InformationElementIdentity.TpvMphState), OnTvpMphState),
                    BaseCommonComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmServingMeasurementComposer();
        }

        private void OnMphMeasurementReport(TvpMphMeasurementReport msg)
        {
            // Reports that fail to decode are ignored and leave all IEs unchanged.
            if (msg.TryDecodeMessage())
            {
                // One report may carry more than one of the idle, dedicated and packet parts; each
                // part present is handled, in this order.
                if (msg.OptionalIdle != null)
                {
                    this.OnMeasurementReportIdle(msg.OptionalIdle);
                }

                if (msg.OptionalDedicated != null)
                {
                    this.OnMeasurementReportDedicated(msg.OptionalDedicated, msg.UtcTime);
                }

                if (msg.OptionalPacket != null)
                {
                    this.OnMeasurementReportPacket(msg.OptionalPacket, msg.UtcTime);
                }
            }
        }

        private void OnMeasurementReportPacket(IeMphMeasurementReport_Packet packet, UtcTime utcTime)
        {
            // Handle TvpMphGPRS RLPState eq UL/DL and not RxLEV for technology and signal strength
            // calculations.
            GsmSignalStrength signalStrength = EmpUtility.ConvertSignalStrength(packet.Cn);
            // Cn is preferred; only when it converts to an invalid strength is RLA_P used. In both
            // cases full and sub get the same value.
            if (signalStrength.IsValid)
            {
                UpdateServingSignalStrengthFull(signalStrength);
                UpdateServingSignalStrengthSub(signalStrength);
            }
            else
            {
                GsmSignalStrength gsmSignalStrength = EmpUtility.ConvertSignalStrength(packet.RLA_P);

                UpdateServingSignalStrengthFull(gsmSignalStrength);
                UpdateServingSignalStrengthSub(gsmSignalStrength);
            }

            // 0xFF marks a missing quality, so null is passed instead of a GsmRxQuality built from
            // it.
            if (packet.RxQual != 0xFF)
            {
                CreateGsmServingRxQualityFull(utcTime, new GsmRxQuality(packet.RxQual));
                CreateGsmServingRxQualitySub(utcTime, new GsmRxQuality(packet.RxQual));
            }
            else
            {
                CreateGsmServingRxQualityFull(utcTime, null);
                CreateGsmServingRxQualitySub(utcTime, null);
            }
        }

        private void OnMeasurementReportDedicated(IeMphMeasurementReport_Dedicated dedicated, UtcTime utcTime)
        {
            GsmSignalStrength fullSignalStrength;

            // Returning here also skips the sub level and both RxQual IEs, not only the full
            // level.
            if (currentRrState == RrStateWaitForReleaseOfDownlink)
            {
                // This case seems to be a circumvention of some kind
                // of bug in the phone. In RrState == 19, the measurement
                // reports contain a bogus fullSignalStrength. Seems to be
                // no "known" way of identifying this state - we just have
                // to assume that it is.
                //
                return;
            }
            else
            {
                // The assignment stays in the else branch, so fullSignalStrength is only set when
                // the report is used.
                fullSignalStrength = EmpUtility.ConvertSignalStrength(dedicated.RxLevFull);
            }

            GsmSignalStrength subSignalStrength = EmpUtility.ConvertSignalStrength(dedicated.RxLevSub);

            UpdateServingSignalStrengthFull(fullSignalStrength);
            UpdateServingSignalStrengthSub(subSignalStrength);

            CreateGsmServingRxQualityFull(utcTime, new GsmRxQuality(dedicated.RxQual.Full));
            CreateGsmServingRxQualitySub(utcTime, new GsmRxQuality(dedicated.RxQual.Sub));
        }

        private void OnMeasurementReportIdle(IeMphMeasurementReport_Idle idle)
        {
            // Idle reports carry a single level, used for both full and sub; no receive quality
            // IEs are created from them.
            GsmSignalStrength level = EmpUtility.ConvertSignalStrength(idle.Level);

            UpdateServingSignalStrengthFull(level);
            UpdateServingSignalStrengthSub(level);
        }

        private void OnMphC1C2Report(TvpMphC1C2Report msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Serving C1/C2 and C31/C32 are read from every content element that has them,
                // each through EmpUtility.ConvertCxValue, with the message time.
                foreach (TvpMphC1C2Report.ContentsElement contentsElement in msg.Contents)
                {
                    if (contentsElement.OptionalSERVINGCELL != null)
                    {
                        CreateGsmServingC1(msg.UtcTime, EmpUtility.ConvertCxValue(contentsElement.OptionalSERVINGCELL.c1.value));
                        CreateGsmServingC2(msg.UtcTime, EmpUtility.ConvertCxValue(contentsElement.OptionalSERVINGCELL.c2.value));
                    }

                    if (contentsElement.OptionalSERVINGCELLC31C32 != null)
                    {
                        CreateGsmServingC31(msg.UtcTime, EmpUtility.ConvertCxValue(contentsElement.OptionalSERVINGCELLC31C32.c31.value));
                        CreateGsmServingC32(msg.UtcTime, EmpUtility.ConvertCxValue(contentsElement.OptionalSERVINGCELLC31C32.c32.value));
                    }
                }
            }
        }

        private void OnRrStateReport(TvpRRStateReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // When several content elements carry a state, the last one read becomes
                // currentRrState.
                foreach (TvpRRStateReport.ContentsElement rrState in msg.Contents)
                {
                    if (rrState.OptionalrrState != null)
                    {
                        // Kept only for the dedicated-report check above; nothing else in this
                        // composer reads it.
                        currentRrState = rrState.OptionalrrState.State;
                    }
                }
            }
        }

        private void OnTvpMphState(TvpMphState ie)
        {
            // Workaround for recovering from Scanning to Idle transition.
            // Sometimes (primarily on OpenWave), the phone fails to send measurements on
            // this transition. Still it reports generic ping replies, and thus does not
            // trigger any code product procedure transition. But, *we* notice, since if
            // we're gonna measure we will try to do it on the BCCH that have been scanned...
            // Long story short - we should empty all signalling composer IEs when this
            // happens. At least the measurement composer.
            if (ie.InContext
                && (ie.Value == TvpMphStateValue.MPH_IDLE || ie.Value == TvpMphStateValue.MPH_TI))
            {
                CreateAllInvalid(ie.UtcTime);
            }
        }
    }
}
