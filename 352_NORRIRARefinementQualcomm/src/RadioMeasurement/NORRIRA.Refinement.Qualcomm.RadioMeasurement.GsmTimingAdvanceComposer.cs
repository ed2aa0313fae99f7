/*
 * Derives GSM/GPRS timing-advance values from four Qualcomm message types and hands them to the
 * shared base composer. The base composer records each one either as a value (Create) or as out of
 * context (CreateOutOfContext). OnActivate registers one receiver per message type beside the base
 * class's own task, and each receiver decodes its message before deciding what to record. Two
 * handlers depend on state the base class keeps: the GPRS air interface summary checks the latest
 * mode, and the serving cell info checks the latest radio technology. A message that fails to
 * decode is dropped with nothing recorded.
 */
using NORRIRA.Business;
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Qualcomm.ActiveSet;
    using NORRIRA.Refinement.Shared.RadioMeasurement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The four ComposerDependency identities match the four IsMessage filters in OnActivate, so a
    /// message type added to one list belongs in the other as well.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm), ComposerDependency(MessageIdentity.QualcommGprsAirInterfaceSummary), ComposerDependency(MessageIdentity.MessageQualcommGPRSLayer1TransferSummary), ComposerDependency(MessageIdentity.QualcommGsmL1ServingCellInfo), ComposerDependency(MessageIdentity.QualcommGsmL1TxLevTimingAdvance)]
    public class GsmTimingAdvanceComposer : global::NORRIRA.Refinement.Shared.RadioMeasurement.GsmTimingAdvanceComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // Each Receive pairs an IsMessage filter with its handler, and Choice combines those
            // receivers with base.BaseComposerTask so the base class's task stays in the set.
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(new NORRIRA.Refinement.Composer.IComposerTask[] { base.BaseComposerTask, NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1ServingCellInfo>(msg => msg.IsMessage(MessageIdentity.QualcommGsmL1ServingCellInfo), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1ServingCellInfo>(this.OnQualcommGsmL1ServingCellInfoMessage)), NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1TxLevTimingAdvance>(msg => msg.IsMessage(MessageIdentity.QualcommGsmL1TxLevTimingAdvance), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1TxLevTimingAdvance>(this.OnQualcommGsmL1TxLevTimingAdvanceMessage)), NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsAirInterfaceSummary>(msg => msg.IsMessage(MessageIdentity.QualcommGprsAirInterfaceSummary), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsAirInterfaceSummary>(this.OnQualcommGprsAirInterfaceSummaryMessage)), NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsLayer1TransferSummary>(msg => msg.IsMessage(MessageIdentity.MessageQualcommGPRSLayer1TransferSummary), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsLayer1TransferSummary>(this.OnQualcommGprsLayer1TransferSummaryMessage)) });
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this Qualcomm subclass rather than the shared base type,
            // so a default composer carries the Qualcomm handlers.
            return new GsmTimingAdvanceComposer();
        }

        private void OnQualcommGprsAirInterfaceSummaryMessage(QualcommGprsAirInterfaceSummary msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Publishes only when the latest mode is present, valid and GPRS. In any other mode
            // the message is ignored, and unlike the serving-cell path no out-of-context record is
            // written.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestMode) && 
                base.LatestMode.Value == ModeValue.GPRS)
            {
                base.Create(msg.UtcTime, msg.TimingAdvance);
                return;
            }
            return;
        }

        private void OnQualcommGprsLayer1TransferSummaryMessage(QualcommGprsLayer1TransferSummary msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // At least one downlink or uplink timeslot must be set. For example, bitmaps of 0 and
            // 0x04 publish the timing advance, while 0 and 0 record nothing at all.
            if ((msg.DownlinkTimeslotBitmap != 0) || (msg.UplinkTimeslotBitmap != 0))
            {
                base.Create(msg.UtcTime, msg.TimingAdvance);
                return;
            }
            return;
        }

        private void OnQualcommGsmL1ServingCellInfoMessage(QualcommGsmL1ServingCellInfo msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Here the radio technology must pass IsNotNullAndInContext, whereas the power-level
            // composer checks IsNotNullAndIsValid for the same value.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestRadioTechnology))
            {
                if (base.LatestRadioTechnology.Value == RadioTechnology.GSM)
                {
                    // A timing advance of 0xff is never published as a value; it becomes an
                    // out-of-context record at the message time instead.
                    if (msg.TimingAdvance != 0xff)
                    {
                        base.Create(msg.UtcTime, msg.TimingAdvance);
                    }
                    else
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                    return;
                }
            }
            // Reached when the radio technology is missing, out of context or not GSM, so every
            // decoded serving-cell message writes exactly one record.
            base.CreateOutOfContext(msg.UtcTime);
        }

        private void OnQualcommGsmL1TxLevTimingAdvanceMessage(QualcommGsmL1TxLevTimingAdvance msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // There is no mode or radio-technology check here: any decoded message whose timing
            // advance is not 0xff publishes it.
            if (msg.TimingAdvance != 0xff)
            {
                base.Create(msg.UtcTime, msg.TimingAdvance);
            }
            else
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
