/*
 * Turns Qualcomm receive power and power-control log messages into ReceivedSignalStrength values
 * in dBm for the serving carrier. When a computed value is invalid, it publishes an out-of-context
 * element instead. OnActivate offers the base task together with five message receivers. Each
 * handler first checks the latest radio technology: CDMA for the obsolete reverse power control
 * message and EV-DO for the others. A flag records that a multicarrier searcher message has been
 * seen; while it is set, single-carrier EV-DO power messages are ignored, and the multicarrier
 * power handler, which never checks the flag, supplies values instead.
 */
using System;

namespace NORRIRA.Refinement.Qualcomm
{
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;
    using Refinement.Composer;
    using NORRIRA.Business;

    using DecibelConverter = Refinement.Qualcomm.Utility.DecibelConverter;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Messsage26924)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoPower)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReversePowerControl)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoMCSearcherData)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoMulticarrierPower)]
    public class CdmaServingIoComposer : Shared.CdmaServingIoComposer
    {
        /// <summary>
        /// Set by the multicarrier searcher handler, cleared in OnOutOfContext, and read only by
        /// OnQualcomm1xEvdoPower.
        /// </summary>
        private bool hasMultiCarrierMessage;
        protected override IComposerTask OnActivate()
        {
            var composerTask = ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMCSearcherData>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMCSearcherData),
                    OnQualcomm1XEvdoMcSearcherData),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPower>(
                    msg =>
                        msg.IsMessage(MessageIdentity.Qualcomm1xEvdoPower),
                    OnQualcomm1xEvdoPower),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoReversePowerControl>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoReversePowerControl),
                    OnQualcomm1xEvdoReversePowerControl),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierPower>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMulticarrierPower),
                    OnQualcomm1XEvdoMulticarrierPower),
                ComposerTaskBuilder.Receive<QualcommReversePowerControlObsolete>(
                    msg => msg.IsMessage(MessageIdentity.Messsage26924),
                    OnQualcommReversePowerControlObsolete));
            return composerTask;
        }

        protected override void OnOutOfContext(InformationElement informationElement)
        {
            // Clearing the flag before the base call means that, after an out-of-context event,
            // single-carrier power messages are used again until another searcher message arrives.
            this.hasMultiCarrierMessage = false;
            base.OnOutOfContext(informationElement);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaServingIoComposer();
        }

    
        /// <summary>
        /// Only sets the flag; the message itself is never decoded.
        /// </summary>
        private void OnQualcomm1XEvdoMcSearcherData(Qualcomm1xEvdoMCSearcherData msg)
        {
            this.hasMultiCarrierMessage = true;
        }

        private void OnQualcommReversePowerControlObsolete(QualcommReversePowerControlObsolete msg)
        {
            // Acts only for CDMA with an in-context active-set Ec/Io whose first entry is valid;
            // otherwise the message is dropped silently.
            if (this.LatestRadioTechnology.IsNotNullAndIsValid() &&
                this.LatestRadioTechnology.Value == RadioTechnology.Cdma &&
                this.LatestCdmaActiveSetEcIo.IsNotNullAndInContext() &&
                this.LatestCdmaActiveSetEcIo.Value[0].IsValid)
            {
                if (msg.TryDecodeMessage())
                {
                    int totalFramesObtained = 0;
                    // The sum, maximum and minimum are updated by reference through
                    // QualcommUtility for each frame. Maximum and minimum start at opposite
                    // extremes so that the first frame replaces both.
                    short rxAgcSum = 0;
                    short rxAgcMaximum = short.MinValue;
                    short rxAgcMinimum = short.MaxValue;
                    foreach (var subRecords in msg.Q_ReversePowerControlObsolete_SubRecords)
                    {
                        totalFramesObtained += subRecords.Q_ReversePowerControlObsolete_SubRecordsFrames.Count;
                        foreach (var subRecordsFrame in subRecords.Q_ReversePowerControlObsolete_SubRecordsFrames)
                        {
                            Refinement.Qualcomm.Utility.QualcommUtility.UpdateReversePowerControlParameters(subRecordsFrame.RX_AGC_VALS.RX_AGC_raw, ref rxAgcSum, ref rxAgcMaximum, ref rxAgcMinimum);
                        }
                    }
                    // The divisor is a double, so zero frames give 0/0.0 = NaN instead of an
                    // exception, leaving the outcome to ReceivedSignalStrength.IsValid.
                    double rxAgcAverage = rxAgcSum / (double)totalFramesObtained;
                    // Example: an average raw value of -60 gives -60 / 3 - 63.245 = -83.245 dBm.
                    var redcurrentR_fw_tx_test_raw = ((rxAgcAverage / 3d) - 63.245d);
                    var headerSector = new ReceivedSignalStrength((redcurrentR_fw_tx_test_raw), Unit.dBm);
                    if (headerSector.IsValid)
                    {
                        this.Create(msg.UtcTime, headerSector);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    // A message that fails to decode produces no element at all, not even an
                    // out-of-context one.
                    return;
                }
            }
            
        }
        private void OnQualcomm1xEvdoPower(Qualcomm1xEvdoPower msg)
        {
            if(this.hasMultiCarrierMessage)
            {
                return;
            }
            if(this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == RadioTechnology.Evdo)
            {
                if(msg.TryDecodeMessage())
                {
                    bool dualCarrier = false;
                    double carrier0Power = -240;
                    double carrier1Power = -240;
                    // Dual carrier is assumed only when there are exactly two records and their
                    // second-chain readings differ; otherwise RxAGC_1 is ignored and carrier1Power
                    // stays at -240.
                    if (msg.Contents.Count == 2 && msg.Contents[0].RxAGC_1.dBm_x256 != msg.Contents[1].RxAGC_1.dBm_x256)
                    {
                        dualCarrier = true;
                    }
                    // Readings are dBm scaled by 256, so a raw value of -19200 is -75 dBm. The
                    // -240 starting point is what remains if there are no records.
                    foreach (var subRecords in msg.Contents)
                    {
                        if ((subRecords.RxAGC_0.dBm_x256 / 256d) > carrier0Power)
                        {
                            carrier0Power = (subRecords.RxAGC_0.dBm_x256 / 256d);
                        }
                        if ((dualCarrier == true) && (subRecords.RxAGC_1.dBm_x256 / 256d) > carrier1Power)
                        {
                            carrier1Power = (subRecords.RxAGC_1.dBm_x256 / 256d);
                        }
                    }
                    // The total is the stronger of the two carrier maxima, not their sum: -75 and
                    // -80 give -75.
                    double total_power = Math.Max(carrier0Power, carrier1Power);
                    var rssi = new ReceivedSignalStrength(total_power, Unit.dBm);
                    if (rssi.IsValid)
                    {
                        this.Create(msg.UtcTime, rssi);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
        /// <summary>
        /// Same calculation as OnQualcomm1xEvdoPower but using CarrierPowerFrameArray and its
        /// dB_x256 fields. This handler is not gated by hasMultiCarrierMessage.
        /// </summary>
        private void OnQualcomm1XEvdoMulticarrierPower(Qualcomm1xEvdoMulticarrierPower msg)
        {
            if(this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == RadioTechnology.Evdo)
            {
                if(msg.TryDecodeMessage())
                {
                    bool dualCarrier = false;
                    double carrier0Power = -240;
                    double carrier1Power = -240;
                    if (msg.CarrierPowerFrameArray.Count == 2 && msg.CarrierPowerFrameArray[0].RxAGC1.dB_x256 != msg.CarrierPowerFrameArray[1].RxAGC1.dB_x256)
                    {
                        dualCarrier = true;
                    }
                    foreach (var subRecords in msg.CarrierPowerFrameArray)
                    {
                        if((subRecords.RxAGC0.dB_x256 / 256d) > carrier0Power)
                        {
                            carrier0Power = (subRecords.RxAGC0.dB_x256 / 256d);
                        }
                        if(dualCarrier == true && (subRecords.RxAGC1.dB_x256 / 256d) > carrier1Power)
                        {
                            carrier1Power = (subRecords.RxAGC1.dB_x256 / 256d);
                        }
                    }
                    double total_power = Math.Max(carrier0Power, carrier1Power);
                    var rssi = new ReceivedSignalStrength(total_power, Unit.dBm);
                    if (rssi.IsValid)
                    {
                        this.Create(msg.UtcTime, rssi);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
        private void OnQualcomm1xEvdoReversePowerControl(Qualcomm1xEvdoReversePowerControl msg)
        {
            // Decoding is attempted before the technology check, so it runs even when the result
            // is then discarded.
            if(msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid())
            {
                if (this.LatestRadioTechnology.Value == RadioTechnology.Evdo)
                {
                    // Fills in a value only while no valid serving value exists yet, so it does
                    // not override one set by the other handlers.
                    if(!this.LatestCdmaServingIo.IsNotNullAndIsValid())
                    {
                        double targetTransmitPower = 0;
                        int framesReceived = 0;
                        foreach (Qualcomm1xEvdoReversePowerControl.RecordsElement i in msg.Records)
                        {
                            // A raw value of -32768 scales to exactly -128. Frames where either
                            // reading has that value are skipped and do not count toward
                            // framesReceived.
                            var receivedSignalStrength = i.RxAGC.dB_x256 / 256d;
                            var transmitPower = i.TxTotalLimited.dB_x256 / 256d;
                            /* Ignore values 0f -128 */
                            if (receivedSignalStrength != -128 && transmitPower != -128)
                            {
                                // Frames are summed after ConvertToLinear, and their mean is
                                // converted back with ConvertToDecibel below.
                                targetTransmitPower += DecibelConverter.ConvertToLinear(receivedSignalStrength);
                                framesReceived += 1;
                            }
                        }
                        double transmitPowerInDecibel =
                            DecibelConverter.ConvertToDecibel(targetTransmitPower / framesReceived);
                        var measuredText = new ReceivedSignalStrength(transmitPowerInDecibel, Unit.dBm);
                        if (measuredText.IsValid)
                        {
                            this.Create(msg.UtcTime, measuredText);
                        }
                        else
                        {
                            this.CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }
    }
}
