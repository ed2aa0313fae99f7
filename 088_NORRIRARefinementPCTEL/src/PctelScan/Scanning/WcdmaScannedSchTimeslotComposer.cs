/*
 * Turns decoded PCTEL timeslot scan messages into WCDMA SCH timeslot results. Each raw scan byte
 * becomes an Ec/Io value in dB. The positions of the three smallest bytes, which are the strongest
 * samples because the divisor is negative, give the peak and next-peak Doppler values. A scan
 * message without scan data, or a successful stop-scan message, closes the context through
 * CreateOutOfContext instead of building a result. Messages that fail to decode or report another
 * protocol produce nothing.
 */
namespace NORRIRA.Refinement.PCTEL.PctelScan.Scanning
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Business;

    using Decoder.Messages.Pctel;

    using Domain.Refinement;

    using DataModel;

    using Refinement.Composer;
    using IdentityRepository;

    /// <summary>
    /// Scanned SCH timeslot composer implementation.
    /// </summary>
    [ComposerDependency((MessageIdentity)12040)]
    [ComposerProducerIdentity((ProducerIdentity)36864)]
    [ComposerDependency((MessageIdentity)12036)]
    public class WcdmaScannedSchTimeslotComposer : Shared.WcdmaScannedSchTimeslotComposer
    {
        #region Protected Methods

        /// <summary>
        /// Build and return composer task.
        /// </summary>
        /// <returns>Composer task tree to activate.</returns>
        protected override IComposerTask OnActivate()
        {
            // The message identities tested in the predicates are the same ones declared in the
            // ComposerDependency attributes on the class.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<PctelTimeslotScanDataMessage>(msg => msg.IsMessage((MessageIdentity)12040), this.OnPctelTimeslotScanDataMessage),
                ComposerTaskBuilder.Receive<PctelStopScanMessage>(msg => msg.IsMessage((MessageIdentity)12036), this.OnPctelStopScanMessage));
        }

        /// <summary>
        /// Create a valid default implementation of this composer.
        /// </summary>
        /// <returns>Default composer implementation.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedSchTimeslotComposer();
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Handle PctelTimeslotScanDataMessage.
        /// </summary>
        /// <param name="msg">The PCTEL timeslot scan data message.</param>
        private void OnPctelTimeslotScanDataMessage(PctelTimeslotScanDataMessage msg)
        {
            // If decoding fails or the protocol is not WCDMA, the message is dropped without any
            // output.
            if (msg.TryDecodeMessage() && msg.OptionalCORRECT != null && msg.OptionalCORRECT.ProtocolScanned == PctelProtocolCodes.Wcdma)
            {
                if (msg.OptionalCORRECT.OptionalScanData != null)
                {
                    // A negative divisor maps larger bytes to lower Ec/Io: a byte of 40 gives -5
                    // dB, and 0 gives 0 dB.
                    const double EcIoDivisor = -8.0;
                    var ecIo = new List<EcIo>();

                    // Keep track of lowest 3 positions.
                    var lowestThree = new List<Tuple<int, byte>>(3);

                    // Process Ec/Io data
                    var index = 0;
                    foreach (var value in msg.OptionalCORRECT.OptionalScanData)
                    {
                        // Every sample is added in order, so a position in ecIo matches the index
                        // recorded for the peaks.
                        ecIo.Add(new EcIo(value / EcIoDivisor, Unit.Db));

                        // The list stays sorted ascending by raw byte, so entry 2 is the largest
                        // of the kept three. A value equal to it does not replace it, so on ties
                        // the earlier position is kept.
                        if (lowestThree.Count < 3)
                        {
                            lowestThree.Add(new Tuple<int, byte>(index, value));
                            lowestThree = lowestThree.OrderBy(item => item.Item2).ToList();
                        }
                        else if (value < lowestThree[2].Item2)
                        {
                            lowestThree.RemoveAt(2);
                            lowestThree.Add(new Tuple<int, byte>(index, value));
                            lowestThree = lowestThree.OrderBy(item => item.Item2).ToList();
                        }

                        index++;
                    }

                    // Calculate peak doppler
                    short? peakDoppler = null;
                    if (lowestThree.Count > 1)
                    {
                        // Multiplies the position gap by 2560 divided by the sample count, using
                        // integer division. With 256 samples the step is 10, so peaks at 5 and 12
                        // give 70. Above 2560 samples the step is 0. The count here is at least
                        // two.
                        peakDoppler = (short?)(Math.Abs(lowestThree[0].Item1 - lowestThree[1].Item1) * (2560 / ecIo.Count));
                    }

                    // Calculate next peak doppler
                    short? nextPeakDoppler = null;
                    if (lowestThree.Count > 2)
                    {
                        // Uses the same scaling between the second and third smallest positions,
                        // and stays null with fewer than three samples.
                        nextPeakDoppler = (short?)(Math.Abs(lowestThree[1].Item1 - lowestThree[2].Item1) * (2560 / ecIo.Count));
                    }

                    // Create SCH timeslot scan result
                    Create(msg.UtcTime, new Uarfcn((short)msg.OptionalCORRECT.Channel), ecIo, peakDoppler, nextPeakDoppler);
                }
                else
                {
                    // With no scan data, no result is built and the context is closed.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Handled on activate and receives PCTEL Stop Scan messages.
        /// </summary>
        /// <param name="msg">The PctelStopScanMessage to be handled.</param>
        private void OnPctelStopScanMessage(PctelStopScanMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A stop message with any other status produces no output.
                if (msg.Status == PctelStatus.Success)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
        #endregion
    }
}
