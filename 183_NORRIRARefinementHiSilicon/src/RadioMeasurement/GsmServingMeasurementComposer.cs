/*
 * Derives GSM serving-cell measurements from two HiSilicon messages, and both handlers depend on
 * LatestRadioTechnology held by the base composer. The radio parameter handler updates full and
 * sub signal strength and creates full and sub receive quality, but only while that technology is
 * GSM. The serving and neighbour cell handler creates C1, C2, C31 and C32 under GSM, and otherwise
 * calls CreateAllInvalid. Values outside their accepted ranges become an invalid value or an
 * out-of-context output instead of being passed on.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using ComposerTaskBuilder = NORRIRA.Refinement.Composer.ComposerTaskBuilder;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconGuRadioParameterInd)]
    [ComposerDependency(MessageIdentity.HiSiliconGuGsmServingAndNeighborCellsInfo)]
    public class GsmServingMeasurementComposer : global::NORRIRA.Refinement.Shared.GsmServingMeasurementComposer
    {
        /// <summary>
        /// BaseCommonComposerTask is the last branch of the choice, after the two HiSilicon message
        /// receivers.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconGuRadioParameterInd>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconGuRadioParameterInd),
                    OnHiSiliconGuRadioParameterInd),
                ComposerTaskBuilder.Receive<HiSiliconGuGsmServingAndNeighborCellsInfo>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconGuGsmServingAndNeighborCellsInfo),
                    OnHiSiliconGuGsmServingAndNeighborCellsInfo),
                BaseCommonComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmServingMeasurementComposer();
        }

        private void OnHiSiliconGuRadioParameterInd(HiSiliconGuRadioParameterInd msg)
        {
            // The technology is checked before decoding, so under any other technology the message
            // is not decoded and nothing is emitted.
            if (LatestRadioTechnology != RadioTechnology.GSM || !msg.TryDecodeMessage())
                return;
            
            // Accepts -110 to -47 dBm inclusive. Outside that range it falls back to RxLevIdle if
            // that value is in range, else to the invalid value; for example RxLevFull -120 with
            // RxLevIdle -80 gives -80 dBm.
            switch (msg.RxLevFull)
            {
                case >= -110 and <= -47:
                    UpdateServingSignalStrengthFull(new(msg.RxLevFull, global::NORRIRA.DataModel.Unit.Dbm));
                    break;
                default:
                {
                    if (msg.RxLevIdle is >= -110 and <= -47)
                    {
                        UpdateServingSignalStrengthFull(new(msg.RxLevIdle, global::NORRIRA.DataModel.Unit.Dbm));
                    }
                    else
                    {
                        UpdateServingSignalStrengthFull(Business.GsmSignalStrength.InvalidValue);
                    }

                    break;
                }
            }

            // Same fallback as the full value: an out-of-range RxLevSub is replaced by an in-range
            // RxLevIdle, else by the invalid value.
            switch (msg.RxLevSub)
            {
                case >= -110 and <= -47:
                    UpdateServingSignalStrengthSub(new(msg.RxLevSub, global::NORRIRA.DataModel.Unit.Dbm));
                    break;
                default:
                {
                    UpdateServingSignalStrengthSub(msg.RxLevIdle is <= -47 and >= -110
                        ? new(msg.RxLevIdle, global::NORRIRA.DataModel.Unit.Dbm)
                        : Business.GsmSignalStrength.InvalidValue);
                    break;
                }
            }

            // Values up to 7 are cast to byte and created, and 8 or more give an out-of-context
            // full quality.
            switch (msg.RxQualFull)
            {
                case <= 7:
                    CreateGsmServingRxQualityFull(msg.UtcTime, new((byte)msg.RxQualFull));
                    break;
                default:
                    CreateGsmServingRxQualityFullOutOfContext(msg.UtcTime);
                    break;
            }

            // Applies the same rule as full quality: values up to 7 are created and 8 or more give
            // an out-of-context sub quality.
            switch (msg.RxQualSub)
            {
                case <= 7:
                    CreateGsmServingRxQualitySub(msg.UtcTime, new((byte)msg.RxQualSub));
                    break;
                default:
                    CreateGsmServingRxQualitySubOutOfContext(msg.UtcTime);
                    break;
            }
        }

        private void OnHiSiliconGuGsmServingAndNeighborCellsInfo(HiSiliconGuGsmServingAndNeighborCellsInfo msg)
        {
            // Unlike the radio parameter handler, this one decodes before checking the technology,
            // so CreateAllInvalid runs only for messages that decode.
            if (!msg.TryDecodeMessage())
                return;

            if (LatestRadioTechnology == RadioTechnology.GSM)
            {
                // A missing serving cell returns without emitting anything, not even invalid
                // values.
                if (msg.ServingCell == null)
                    return;

                // Each parameter is checked on its own against -127 to 127 inclusive, so C1 = 130
                // gives an out-of-context C1 while C2, C31 and C32 are still created if they are
                // in range.
                if (msg.ServingCell.C1 >= -127 && msg.ServingCell.C1 <= 127)
                    CreateGsmServingC1(msg.UtcTime, msg.ServingCell.C1);
                else
                    CreateGsmServingC1OutOfContext(msg.UtcTime);

                if (msg.ServingCell.C2 >= -127 && msg.ServingCell.C2 <= 127)
                    CreateGsmServingC2(msg.UtcTime, msg.ServingCell.C2);
                else
                    CreateGsmServingC2OutOfContext(msg.UtcTime);

                if (msg.ServingCell.C31 >= -127 && msg.ServingCell.C31 <= 127)
                    CreateGsmServingC31(msg.UtcTime, msg.ServingCell.C31);
                else
                    CreateGsmServingC31OutOfContext(msg.UtcTime);

                if (msg.ServingCell.C32 >= -127 && msg.ServingCell.C32 <= 127)
                    CreateGsmServingC32(msg.UtcTime, msg.ServingCell.C32);
                else
                    CreateGsmServingC32OutOfContext(msg.UtcTime);
            }
            else
            {
                CreateAllInvalid(msg.UtcTime);
            }
        }
    }
}
