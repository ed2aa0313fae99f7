/*
 * Turns Qualcomm GSM and GPRS transmit-level fields into MS power control levels through the
 * shared base composer. Each of the three handlers converts a raw level into a GsmTxPower, using a
 * frequency band from base.GetFrequencyBand. If IsValid holds, it records the value with
 * CreateMsPowerControlLevel; otherwise it writes an out-of-context entry. The GPRS air interface
 * summary is used only while the latest mode is GPRS, and the serving cell info only while the
 * latest radio technology is valid and GSM. Messages that fail to decode are dropped without any
 * record.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm), ComposerDependency(MessageIdentity.QualcommGprsAirInterfaceSummary), ComposerDependency(MessageIdentity.QualcommGsmL1ServingCellInfo), ComposerDependency(MessageIdentity.QualcommGsmL1TxLevTimingAdvance)]
    public class MsPowerControlLevelComposer : global::NORRIRA.Refinement.Shared.MsPowerControlLevelComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // One receiver per message identity listed in the attributes, combined with the base
            // class's task. Unlike the timing-advance composer, there is no transfer-summary
            // receiver here.
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(new NORRIRA.Refinement.Composer.IComposerTask[] { base.BaseComposerTask, NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1ServingCellInfo>(msg => msg.IsMessage(MessageIdentity.QualcommGsmL1ServingCellInfo), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1ServingCellInfo>(this.OnQualcommGsmL1ServingCellInfoMessage)), NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1TxLevTimingAdvance>(msg => msg.IsMessage(MessageIdentity.QualcommGsmL1TxLevTimingAdvance), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1TxLevTimingAdvance>(this.OnQualcommGsmL1TxLevTimingAdvanceMessage)), NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsAirInterfaceSummary>(msg => msg.IsMessage(MessageIdentity.QualcommGprsAirInterfaceSummary), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsAirInterfaceSummary>(this.OnQualcommGprsAirInterfaceSummaryMessage)) });
        }

        protected override IComposer OnCreateDefault()
        {
            return new MsPowerControlLevelComposer();
        }

        private void OnQualcommGprsAirInterfaceSummaryMessage(QualcommGprsAirInterfaceSummary msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Outside a valid GPRS mode the method returns without writing anything, not even an
            // out-of-context record.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestMode) || 
                base.LatestMode.Value != ModeValue.GPRS)
            {
                return;
            }
            // The power comes from the TxPowerTimeslot1 field and is used only when at least one
            // uplink timeslot is counted. A count of 0 falls through to the out-of-context record
            // at the end of the method.
            if (msg.UplinkTimeslotCount > 0)
            {
                // GetFrequencyBand receives true here and in the TxLev handler, but false in the
                // serving-cell handler.
                PairedBand frequencyBand = base.GetFrequencyBand(true);
                GsmTxPower power = new GsmTxPower(frequencyBand, msg.TxPowerTimeslot1);
                // A level that GsmTxPower rejects for this band is written as out of context, so
                // the message time is still recorded.
                if (power.IsValid())
                {
                    base.CreateMsPowerControlLevel(msg.UtcTime, power);
                }
                else
                {
                    base.CreateMsPowerControlLevelOutOfContext(msg.UtcTime);
                }
                return;
            }
            base.CreateMsPowerControlLevelOutOfContext(msg.UtcTime);
        }

        private void OnQualcommGsmL1ServingCellInfoMessage(QualcommGsmL1ServingCellInfo msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Unlike the GPRS mode check above, a failed radio-technology check still writes an
            // out-of-context record at the end of this method.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestRadioTechnology))
            {
                if (base.LatestRadioTechnology.Value == RadioTechnology.GSM)
                {
                    PairedBand frequencyBand = base.GetFrequencyBand(false);
                    GsmTxPower power = new GsmTxPower(frequencyBand, msg.TxLev);
                    if (power.IsValid())
                    {
                        base.CreateMsPowerControlLevel(msg.UtcTime, power);
                    }
                    else
                    {
                        base.CreateMsPowerControlLevelOutOfContext(msg.UtcTime);
                    }
                    return;
                }
            }
            base.CreateMsPowerControlLevelOutOfContext(msg.UtcTime);
        }

        private void OnQualcommGsmL1TxLevTimingAdvanceMessage(QualcommGsmL1TxLevTimingAdvance msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // There is no mode or technology check here: every decoded message yields either a
            // power level or an out-of-context record.
            PairedBand frequencyBand = base.GetFrequencyBand(true);
            GsmTxPower power = new GsmTxPower(frequencyBand, msg.TxLev);
            if (power.IsValid())
            {
                base.CreateMsPowerControlLevel(msg.UtcTime, power);
            }
            else
            {
                base.CreateMsPowerControlLevelOutOfContext(msg.UtcTime);
            }
        }
    }
}
