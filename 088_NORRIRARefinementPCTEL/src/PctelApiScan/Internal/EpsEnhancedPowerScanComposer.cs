/*
 * Turns decoded enhanced power scan responses into scan records, and ends the output when the
 * matching scan is stopped. OnActivate waits for either a response or a stop message. Each LTE
 * response records its scan id in currentTaskId and emits one EpsEnhancedPowerScanData with the
 * centre frequency, step and signal samples. A successful stop message whose scan id equals
 * currentTaskId emits an out-of-context record and resets currentTaskId.
 */
namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Internal
{
    #region Using Directives

    using Frequency = NORRIRA.Business.Frequency;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;
    using NORRIRA.Equipment.Frames.LANSARO.Items;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.EpsScanning;

    #endregion

    // Produces ENP
    /*not to be modified*/
    [ComposerDependency(PctelMessageIdentity.PctelStopScan)]
    [ComposerDependency(PctelMessageIdentity.EnhancedPowerScanResponseMessage)]
    [ComposerProducerIdentity((ProducerIdentity) PctelProducerIdentity.PctelApiProducer)]
    public class EpsEnhancedPowerScanComposer : NORRIRA.InformationElement.EpsEnhancedPowerScanComposer
    {
        /// <summary>
        /// Id of the scan whose responses were last emitted, or int.MinValue when none is pending.
        /// The stop handler compares against it.
        /// </summary>
        private int currentTaskId;

        public EpsEnhancedPowerScanComposer()
        {
            // int.MinValue stands for "no scan in progress", so no stop message can match until a
            // response has stored a real scan id.
            currentTaskId = int.MinValue;
        }

        /// <summary>
        /// Decoding next messages which will be sent from EPS API along with existing one-Pctel Sweep Sync
        /// </summary>
        /// <returns></returns>
        protected override IComposerTask OnActivate()
        {
            // Either message type can arrive next, and each is routed to its own handler.
            return ComposerTaskBuilder.Choice(
               ComposerTaskBuilder.Receive<EnhancedPowerScanResponseMessage>(
                    msg => msg.IsMessage(PctelMessageIdentity.EnhancedPowerScanResponseMessage),
                    OnPctelApiEnhancedPowerScanMessageResponse),
                ComposerTaskBuilder.Receive<StopScanMessage>(
                     msg => msg.IsMessage(PctelMessageIdentity.PctelStopScan),
                    OnPctelApiStopScanMessageMessage));
        }

        /// <summary>
        /// Default implementation of composer
        /// </summary>
        /// <returns></returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsEnhancedPowerScanComposer();
        }

        /// <summary>
        /// Decode Enhanced Sweep responses sent from EPS
        /// </summary>
        /// <param name="msg"></param>
        private void OnPctelApiEnhancedPowerScanMessageResponse(EnhancedPowerScanResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Decoded responses for other protocols are dropped and leave currentTaskId
                // unchanged.
                if (msg.ProtocolCode.IsLte())
                {
                    // Each LTE response overwrites the id, so only a stop for the most recent scan
                    // ends the output.
                    currentTaskId = msg.ScanId;
                    var frequency = new Frequency((long) msg.Frequency.FrequencyValue);
                    // The step is the message's step size times 2.5, with Unit.TimesTen; for
                    // example, a step size of 4 gives a value of 10.
                    var sweepStep = new Frequency(msg.FrequencyStepSize*2.5f, Unit.TimesTen);
                    var datablocks = new List<ReceivedSignalStrength>();

                    // Without data blocks the record is still emitted, with an empty sample list.
                    if (msg.DataBlocks != null)
                        foreach (FloatSampledValue item in msg.DataBlocks)
                        {
                            var floatSampledValue = new ReceivedSignalStrength(item.Value, Unit.Dbm);
                            datablocks.Add(floatSampledValue);
                        }

                    var scanData = new EpsEnhancedPowerScanData(sweepStep, frequency, datablocks);
                    Create(msg.UtcTime, scanData);
                }
            }
        }
        /// <summary>
        /// decoding stop scan message from EPS API
        /// </summary>
        /// <param name="msg"></param>
        private void OnPctelApiStopScanMessageMessage(StopScanMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Failed stops, and stops for any other scan id, are ignored.
                if (msg.ApiStatus == ApiStatus.Success && currentTaskId == msg.ScanId)
                {
                    CreateOutOfContext(msg.UtcTime);
                    // Resetting the id means a repeated stop for the same scan emits nothing more.
                    currentTaskId = int.MinValue;
                }
            }
        }
    }
}
