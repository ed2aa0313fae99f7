/*
 * Derives the LTE serving cell QRxLevMin value in dB from Qualcomm serving-cell measurement and
 * evaluation messages, alongside the inherited base task. The handler examines the version
 * payloads in the order 1, 3, 4, 5 and uses the first one present. Every path ends either in
 * CreateIfChanged with a value in the inclusive range -140 to -44 or in an out-of-context mark,
 * except a failed decode, which produces nothing.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.NetworkParameters
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.MvsNrtQuallcommProducerId)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommLteServingCellMeasurementsAndEvaluation)]
    public class EpsCellQRxLevMinComposer : Shared.EpsCellQRxLevMinComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteServingCellMeasurementsAndEvaluation>(
                        msg => msg.IsMessage(MessageIdentity.QualcommLteServingCellMeasurementsAndEvaluation),
                        OnQualcommLteServingCellMeasurementsAndEvaluation)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCellQRxLevMinComposer();
        }

        private void OnQualcommLteServingCellMeasurementsAndEvaluation(QualcommLteServingCellMeasurementsAndEvaluation msg)
        {
            if (msg.TryDecodeMessage() == false)
                return;

            // Version 1 carries the level already in dB as a nullable value, so it is
            // range-checked without conversion; a missing Qrxlevmin or a null value becomes out of
            // context.
            if (msg.OptionalVersion1 != null && msg.OptionalVersion1.Version1 != null)
            {
                if (msg.OptionalVersion1.Version1.Qrxlevmin != null)
                {
                    double? probOptionalValuedB = msg.OptionalVersion1.Version1.Qrxlevmin.OptionalValuedB;

                    // Both ends are inclusive, so exactly -140 and exactly -44 are recorded.
                    if (probOptionalValuedB != null &&
                        probOptionalValuedB.Value >= -140 &&
                        probOptionalValuedB.Value <= -44)
                    {
                        CreateIfChanged(msg.UtcTime, probOptionalValuedB.Value);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
            else if (msg.OptionalVersion3 != null && msg.OptionalVersion3.Version3 != null)
            {
                // Later versions carry a raw field converted as -140 + 2 × raw: raw 22 gives -96,
                // raw 48 gives -44 (the highest accepted), and raw 49 gives -42, which is
                // rejected.
                double qRxLevMin = -140 + msg.OptionalVersion3.Version3.Q_RxlevMin * 2;

                if (qRxLevMin >= -140 && qRxLevMin <= -44)
                {
                    CreateIfChanged(msg.UtcTime, qRxLevMin);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
            else if (msg.OptionalVersion4 != null && msg.OptionalVersion4.Version4 != null)
            {
                // Same conversion as version 3, with the raw field cast to double before the
                // arithmetic.
                double qRxLevMin = -140 + (double)msg.OptionalVersion4.Version4.Q_RxlevMin * 2;

                if (qRxLevMin >= -140 && qRxLevMin <= -44)
                {
                    CreateIfChanged(msg.UtcTime, qRxLevMin);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
            else if (msg.OptionalVersion5 != null && msg.OptionalVersion5.Version5 != null)
            {
                double qRxLevMin = -140 + (double)msg.OptionalVersion5.Version5.Q_RxlevMin * 2;

                if (qRxLevMin >= -140 && qRxLevMin <= -44)
                {
                    CreateIfChanged(msg.UtcTime, qRxLevMin);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
            else
            {
                // Reached when no version 1, 3, 4 or 5 payload is present; the level is marked out
                // of context rather than left unchanged.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
