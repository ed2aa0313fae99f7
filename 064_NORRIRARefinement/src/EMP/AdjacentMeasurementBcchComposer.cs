/*
 * Builds adjacent-channel measurement items from decoded BCCH adjacent scan reports, placing the
 * latest serving signal strength in the middle of each item. Serving signal strength elements
 * update a cached value, and measurement reports read it, so a valid serving strength must arrive
 * before any report yields an item. An invalid serving strength clears the cache and emits an
 * out-of-context value. Command acknowledgements and internal common control responses both pass
 * their gas control block to one shared check, which emits out-of-context when the adjacent
 * channel count is zero.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.EMP
{
    /// <summary>
    /// Declares the three messages and two information elements that OnActivate subscribes to.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA)]
    [ComposerDependency(MessageIdentity.TvpMphMeasurementReport)]
    [ComposerDependency(MessageIdentity.TvpInternalCommonControlReportRsp)]
    [ComposerDependency(MessageIdentity.TvpCommandAck)]
    [ComposerDependency(InformationElementIdentity.GsmServingSignalStrengthSub)]
    [ComposerDependency(InformationElementIdentity.TvpMphState)]
    public class AdjacentMeasurementBcchComposer : Shared.AdjacentMeasurementBcchComposer
    {
        // Members
        private GsmSignalStrength currentServingSignalStrength;

        /// <summary>
        /// Called when this composer should activate it dependency functions.
        /// </summary>
        /// <returns>The composer's wanted dependency.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each receiver pairs an identity test with its handler, and the inherited
            // SharedComposerTask is passed as the last alternative alongside these five receivers.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpMphMeasurementReport), OnTvpMphMeasurementReportMessage),
                ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpInternalCommonControlReportRsp), OnTvpInternalCommonControlReportRspMessage),
                ComposerTaskBuilder.Receive<TvpCommandAck>(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpCommandAck), OnTvpCommandAck),
                ComposerTaskBuilder.Receive<GsmServingSignalStrengthSub>(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.GsmServingSignalStrengthSub), OnGsmServingSignalStrengthSub),
                ComposerTaskBuilder.Receive<TvpMphState>(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.TvpMphState), OnTvpMphState),
                SharedComposerTask
            );
        }

        /// <summary>
        /// Overrides base.OnCreateDefault().
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with no cached serving strength.
            return new AdjacentMeasurementBcchComposer();
        }

        private void OnGsmServingSignalStrengthSub(GsmServingSignalStrengthSub ie)
        {
            if (ie.IsValid())
            {
                // Only the cached value changes here; no item is emitted until the next
                // measurement report.
                currentServingSignalStrength = ie.Value;
            }
            else
            {
                // Clearing the cache makes later reports produce nothing until a valid serving
                // strength is received again.
                currentServingSignalStrength = null;
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnTvpMphState(TvpMphState ie)
        {
        }

        private void OnTvpCommandAck(TvpCommandAck msg)
        {
            // Listen to command ack for Test Adjacents
            if (msg.TryDecodeMessage() && msg.ackType != null && msg.ackType.OptionalTCAI_ExecuteTestCode != null)
            {
                // The ack reaches the gas control check only when it carries both the test code
                // part and its NORRIRA_CC block; a null gas control is handled inside
                // OnInternalGasControl.
                if (msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null)
                {
                    OnInternalGasControl(msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl, msg.UtcTime);
                }
            }
        }

        private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            // Listen to internal common control report for Adjacents
            if (msg.TryDecodeMessage() && msg.OptionalNORRIRA_CC != null)
            {
                // Same gas control check as the ack path, reached here through the common control
                // report response.
                OnInternalGasControl(msg.OptionalNORRIRA_CC.OptionalgasControl, msg.UtcTime);
            }
        }

        private void OnInternalGasControl(IeInternalCommonControl_GAS gas, NORRIRA.DataModel.UtcTime utcTime)
        {
            // Create out-of-context when adjacent scanning is switched off
            if (null != gas)
            {
                if (null != gas.OptionalGasAdjacentScanModeControl)
                {
                    if (null != gas.OptionalGasAdjacentScanModeControl.OptionaladjacentScanChannels)
                    {
                        // Only an explicit channel count of exactly zero emits out-of-context; a
                        // nonzero count or any missing element along the chain leaves the output
                        // untouched.
                        if (gas.OptionalGasAdjacentScanModeControl.OptionaladjacentScanChannels.NumberOfAdjacentChannels == 0)
                        {
                            CreateOutOfContext(utcTime);
                        }
                    }
                }
            }
        }

        private void OnTvpMphMeasurementReportMessage(TvpMphMeasurementReport msg)
        {
            // Create adjacent measurement item
            if (msg.TryDecodeMessage())
            {
                if (null != msg.OptionalBcchAdjScan)
                {
                    // Without a valid cached serving strength, the report is dropped silently,
                    // with no out-of-context emitted.
                    if (null != currentServingSignalStrength && currentServingSignalStrength.IsValid)
                    {
                        // N channels are scanned per side, so the list must hold 2N entries: the
                        // first N fill the slots before the serving value (the fourth of seven),
                        // the last N fill the slots after it, and unused outer slots stay null.
                        // Any other N, or a count mismatch, emits nothing.
                        switch (msg.OptionalBcchAdjScan.NumberOfAdjacentChannels)
                        {
                            case 1:
                                // For N=1 with two entries, entry 0 goes to slot three and entry 1
                                // goes to slot five, and slots one, two, six and seven stay null.
                                if (msg.OptionalBcchAdjScan.AdjacentChannels.Count == 2)
                                {
                                    GsmSignalStrength first = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[0].SignalStrength);
                                    GsmSignalStrength fifth = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[1].SignalStrength);
                                    AdjacentMeasurementItem measurementItem = new AdjacentMeasurementItem(null, null, first, currentServingSignalStrength, fifth, null, null);
                                    Create(msg.UtcTime, measurementItem);
                                }
                                break;
                            case 2:
                                if (msg.OptionalBcchAdjScan.AdjacentChannels.Count == 4)
                                {
                                    GsmSignalStrength first = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[0].SignalStrength);
                                    GsmSignalStrength second = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[1].SignalStrength);
                                    GsmSignalStrength fifth = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[2].SignalStrength);
                                    GsmSignalStrength sixth = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[3].SignalStrength);
                                    // For N=2, entries 0 and 1 fill slots two and three, and
                                    // entries 2 and 3 fill slots five and six.
                                    AdjacentMeasurementItem measurementItem = new AdjacentMeasurementItem(null, first, second, currentServingSignalStrength, fifth, sixth, null);
                                    Create(msg.UtcTime, measurementItem);
                                }
                                break;
                            case 3:
                                if (msg.OptionalBcchAdjScan.AdjacentChannels.Count == 6)
                                {
                                    GsmSignalStrength first = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[0].SignalStrength);
                                    GsmSignalStrength second = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[1].SignalStrength);
                                    GsmSignalStrength third = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[2].SignalStrength);
                                    GsmSignalStrength fifth = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[3].SignalStrength);
                                    GsmSignalStrength sixth = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[4].SignalStrength);
                                    GsmSignalStrength seventh = ConvertTvpAdjacentdBm(msg.OptionalBcchAdjScan.AdjacentChannels[5].SignalStrength);
                                    // For N=3, all seven slots are filled: entries 0 to 2 come
                                    // before the serving strength and entries 3 to 5 come after
                                    // it.
                                    AdjacentMeasurementItem measurementItem = new AdjacentMeasurementItem(first, second, third, currentServingSignalStrength, fifth, sixth, seventh);
                                    Create(msg.UtcTime, measurementItem);
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts a raw adjacent reading in dBm into a GsmSignalStrength.
        /// </summary>
        private static GsmSignalStrength ConvertTvpAdjacentdBm(short dBm)
        {
            // A raw -128 becomes GsmSignalStrength.InvalidValue instead of a -128 dBm reading;
            // every other value is kept as dBm unchanged.
            if (dBm == -128)
            {
                return GsmSignalStrength.InvalidValue;
            }

            return new GsmSignalStrength(dBm, Unit.dBm);
        }
    }
}
