/*
 * Derives one received power value from each Evdo power report and passes it to the shared base
 * composer, while the base class's own task keeps running. Power comes from two message types: the
 * plain power message and the multicarrier one. A searcher-data message sets a flag that makes the
 * plain power handler ignore its input until OnOutOfContext clears it. Each handler takes the
 * highest AGC reading across the frames and reports it only if it lies from -120 to 10. Otherwise
 * it reports out of context.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoPower)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoMulticarrierPower)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoMCSearcherData)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoRxPowerComposer : Shared.EvdoRxPowerComposer
    {
        /// <summary>
        /// Set by any searcher-data message and cleared only in OnOutOfContext.
        /// </summary>
        private bool hasMultiCarrierMessage;

        protected override IComposerTask OnActivate()
        {
            // BaseComposerTask is offered alongside these handlers, so the base class's own
            // messages are still received.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMCSearcherData>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMCSearcherData),
                    this.OnQualcomm1XEvdoMcSearcherData),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPower>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoPower),
                    this.OnQualcomm1XEvdoPower),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierPower>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMulticarrierPower),
                    this.OnQualcomm1XEvdoMulticarrierPower)
                );
        }

        protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement)
        {
            // Clearing the flag lets plain power messages produce values again after the context
            // ends.
            this.hasMultiCarrierMessage = false;
            base.OnOutOfContext(informationElement);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoRxPowerComposer();
        }

        private void OnQualcomm1XEvdoMcSearcherData(Qualcomm1xEvdoMCSearcherData msg)
        {
            this.hasMultiCarrierMessage = true;
        }

        private void OnQualcomm1XEvdoPower(Qualcomm1xEvdoPower msg)
        {
            // After searcher data has been seen, only the multicarrier handler produces values.
            // Plain power reports are therefore skipped before decoding.
            if (this.hasMultiCarrierMessage)
            {
                return;
            }
            // Values are produced only while the latest radio technology known to the base is
            // valid and equals Evdo.
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Evdo)
            {
                // -240 is the starting floor. With no frames, maxVal stays -240, fails the range
                // check below and leads to out of context.
                double max_rx_agc0 = -240;
                double max_rx_agc1 = -240;
                var singleCarrier = false;
                // RxAGC_1 joins the maximum only when there are exactly two frames whose RxAGC_1
                // values differ. In every other case singleCarrier stays false and only RxAGC_0
                // counts.
                if (msg.Contents.Count == 2 && msg.Contents[0].RxAGC_1.dBm_x256 != msg.Contents[1].RxAGC_1.dBm_x256)
                {
                    singleCarrier = true;
                    foreach (var frame in msg.Contents)
                    {

                        // Raw readings are in 1/256 units, so -20480 becomes -80.0.
                        if ((frame.RxAGC_0.dBm_x256 / 256.0) > max_rx_agc0)
                        {
                            max_rx_agc0 = frame.RxAGC_0.dBm_x256 / 256.0;
                        }
                        if (singleCarrier && (frame.RxAGC_1.dBm_x256 / 256.0) > max_rx_agc1)
                        {
                            max_rx_agc1 = frame.RxAGC_1.dBm_x256 / 256.0;
                        }
                    }

                }
                else
                {
                    // singleCarrier is false on this path, so the RxAGC_1 test below never passes.
                    foreach (var frame in msg.Contents)
                    {
                        if ((frame.RxAGC_0.dBm_x256 / 256.0) > max_rx_agc0)
                        {
                            max_rx_agc0 = frame.RxAGC_0.dBm_x256 / 256.0;
                        }
                        if (singleCarrier && (frame.RxAGC_1.dBm_x256 / 256.0) > max_rx_agc1)
                        {
                            max_rx_agc1 = frame.RxAGC_1.dBm_x256 / 256.0;
                        }
                    }
                }
                // Example: RxAGC_0 readings of -85.5 and -90 and RxAGC_1 readings of -88 and -92
                // give -85.5 and -88. maxVal is then -85.5.
                var maxVal = Math.Max(max_rx_agc0, max_rx_agc1);

                if (maxVal >= -120 && maxVal <= 10)
                {
                    // The cast to short truncates toward zero, so -85.5 is reported as -85.
                    this.Create(msg.UtcTime, (short)maxVal);
                }
                else
                {
                    // Any maximum outside the range, including the untouched -240 floor, ends the
                    // context instead of producing a value.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcomm1XEvdoMulticarrierPower(Qualcomm1xEvdoMulticarrierPower msg)
        {
            // Same flow as the plain power handler, except it runs whether or not searcher data
            // was seen, and its readings are the dB_x256 fields.
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Evdo)
            {
                double max_rx_agc0 = -240;
                double max_rx_agc1 = -240;
                var singleCarrier = false;
                // Same rule as the plain handler: RxAGC1 counts only for exactly two frames with
                // differing RxAGC1 values.
                if (msg.CarrierPowerFrameArray.Count == 2 && msg.CarrierPowerFrameArray[0].RxAGC1.dB_x256 != msg.CarrierPowerFrameArray[1].RxAGC1.dB_x256)
                {
                    singleCarrier = true;
                    foreach (var frame in msg.CarrierPowerFrameArray)
                    {

                        if ((frame.RxAGC0.dB_x256 / 256.0) > max_rx_agc0)
                        {
                            max_rx_agc0 = frame.RxAGC0.dB_x256 / 256.0;
                        }
                        if (singleCarrier && (frame.RxAGC1.dB_x256 / 256.0) > max_rx_agc1)
                        {
                            max_rx_agc1 = frame.RxAGC1.dB_x256 / 256.0;
                        }
                    }

                }
                else
                {
                    foreach (var frame in msg.CarrierPowerFrameArray)
                    {
                        if ((frame.RxAGC0.dB_x256 / 256.0) > max_rx_agc0)
                        {
                            max_rx_agc0 = frame.RxAGC0.dB_x256 / 256.0;
                        }
                        if (singleCarrier && (frame.RxAGC1.dB_x256 / 256.0) > max_rx_agc1)
                        {
                            max_rx_agc1 = frame.RxAGC1.dB_x256 / 256.0;
                        }
                    }
                }
                var maxVal = Math.Max(max_rx_agc0, max_rx_agc1);

                if (maxVal >= -120 && maxVal <= 10)
                {
                    this.Create(msg.UtcTime, (short)maxVal);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
