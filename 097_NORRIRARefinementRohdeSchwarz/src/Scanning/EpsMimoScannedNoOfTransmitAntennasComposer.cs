/*
 * Turns each decoded RohdeSchwarzLteMeasurementResult message into per-cell transmit antenna
 * counts for one channel. The activated task sends matching messages to the handler. The handler
 * first clears every value stored for the message's EARFCN. It then adds one value per usable
 * entry from three lists: narrowband signals, wideband signals and MIMO results. The two signal
 * lists give a count of 1 or 2, derived from an antenna bit pattern, while MIMO results supply the
 * count directly. Entries that carry the invalid scanner base station identity are skipped in all
 * three lists.
 */
using Composer = NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.RohdeSchwarz.Scanning
{
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Internal;
    using Decoder.Messages.RohdeSchwarz;
    using Equipment.Frames.RohdeSchwarz.Lte;
    using IdentityRepository;

    /// <summary>
    /// A composer that sets the EPS MIMO scanned values for RohdeSchwarz LTE data
    /// </summary>
    [Composer.ComposerDependency((MessageIdentity)InternalMessageId.RohdeSchwarzLteMeasurementResult)]
    [Composer.ComposerProducerIdentity(ProducerIdentity.RohdeSchwarzScanning)]
    public class EpsMimoScannedNoOfTransmitAntennasComposer : Shared.EpsMimoScannedNoOfTransmitAntennasComposer
    {
        /// <summary>
        /// Sentinel value of ScannerBaseStationIdentity; every loop in the handler skips an entry
        /// that carries it.
        /// </summary>
        private const int InvalidScannerBaseStationIdentity = -1;
        /// <summary>
        /// Bit pattern compared with AntennaMask and TransmitAntennaPort: 0x03 yields
        /// TwoTxAntennas, and 0x01, 0x02 or any other value yields OneTxAntenna.
        /// </summary>
        private const byte AntennasTx1AndTx2Measured = 0x03;
        private const byte OneTxAntenna = 0x01;
        private const byte TwoTxAntennas = 0x02;

        /// <summary>
        /// The method that executes when the EPS Scanning task is Activated.
        /// </summary>
        /// <returns>The task</returns>
        protected override Composer.IComposerTask OnActivate()
        {
            // Offers the base composer's task alongside a receive step that accepts only messages
            // whose identity is RohdeSchwarzLteMeasurementResult and passes them to the handler
            // below.
            return Composer.ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                Composer.ComposerTaskBuilder.Receive<RohdeSchwarzLteMeasurementResult>(msg => msg.IsMessage((MessageIdentity)InternalMessageId.RohdeSchwarzLteMeasurementResult), OnRohdeSchwarzLteMeasurementResultMessage));
        }

        /// <summary>
        /// The method that executes when the Composer is created.
        /// Used to create a new instance of this class
        /// </summary>
        /// <returns>New instance of Composer</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMimoScannedNoOfTransmitAntennasComposer();
        }

        /// <summary>
        /// Processes RohdeSchwarzLteMeasurementResultMessage
        /// </summary>
        /// <param name="msg">The Rohde Schwarz LTE measurement result message</param>
        private void OnRohdeSchwarzLteMeasurementResultMessage(global::NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzLteMeasurementResult msg)
        {
            // If decoding fails the method returns before RemoveValues, so values stored for this
            // channel by an earlier message stay in place.
            if (!msg.TryDecodeMessage())
                return;

            var earfcn = new Earfcn(msg.ChannelNumber);
            // All values for the channel are cleared before any are added, so a cell absent from
            // this message no longer keeps a count from an earlier one.
            base.RemoveValues(earfcn);

            if (msg.Signals != null && msg.Signals.Any())
            {
                foreach (var signal in msg.Signals)
                {
                    if (signal.ScannerBaseStationIdentity == InvalidScannerBaseStationIdentity)
                        continue;
                    // For example, a mask of 0x03 stores 2 for the cell, and a mask of 0x01 stores
                    // 1.
                    var noOfTxAntennas = (signal.ReferenceSignal.AntennaMask == AntennasTx1AndTx2Measured) ? TwoTxAntennas : OneTxAntenna;
                    base.AddValue(earfcn, signal.PhysicalCellIdentity, noOfTxAntennas);
                }
            }

            if (msg.WidebandSignals != null && msg.WidebandSignals.Any())
            {
                foreach (var widebandSignal in msg.WidebandSignals)
                {
                    if (widebandSignal.ScannerBaseStationIdentity == InvalidScannerBaseStationIdentity)
                        continue;
                    // Wideband entries use the same rule on their transmit antenna port: port 0x03
                    // stores 2, and any other port stores 1.
                    var noOfTxAntennas = (widebandSignal.TransmitAntennaPort == AntennasTx1AndTx2Measured) ? TwoTxAntennas : OneTxAntenna;
                    base.AddValue(earfcn, widebandSignal.PhysicalCellIdentity, noOfTxAntennas);
                }
            }

            // A null or empty MIMO list ends the handler here, and the values added from the two
            // signal lists stay stored.
            if (msg.MimoResults == null || !msg.MimoResults.Any())
                return;

            foreach (var mimoResults in msg.MimoResults)
            {
                if (mimoResults.ScannerBaseStationIdentity == InvalidScannerBaseStationIdentity)
                    continue;
                // MIMO results carry the antenna count itself, so it is stored unchanged. A cell
                // that also appears in the signal lists is passed to AddValue again with this
                // count.
                base.AddValue(earfcn, mimoResults.PhysicalCellIdentity, mimoResults.NumberOfTransmitAntennas);
            }
        }
    }

}
