/*
 * Handles TD-SCDMA L1 HSDPA configuration messages by publishing 1 when the SCCH time slot of the
 * first control channel entry is 2, and 0 otherwise. The value is published through
 * CreateIfChanged, and the inherited base task is offered alongside the handler.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    [ComposerProducerIdentity(ProducerIdentity.Wcdma3GppRel5UeInternal1)]
    [ComposerDependency(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION)]
    public class TdscdmaHsTs2ValidComposer : NORRIRA.Refinement.Shared.TdscdmaHsTs2ValidComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaL1HsdpaConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION),
                    OnQualcommTdscdmaL1HsdpaConfiguration),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsTs2ValidComposer();
        }

        private void OnQualcommTdscdmaL1HsdpaConfiguration(QualcommTdscdmaL1HsdpaConfiguration msg)
        {
            // Because && binds tighter than ||, the message is ignored when the technology is
            // known but is not TD-SCDMA, or when decoding fails. Unknown technology is still
            // processed.
            if (LatestRadioTechnology != RadioTechnology.Unknown &&
                LatestRadioTechnology != RadioTechnology.Td_Scdma ||
                !msg.TryDecodeMessage())
            {
                return;
            }

            // A missing version-1 block, or a control channel count of zero or less, marks the
            // value out of context.
            if (msg.OptionalVersion1 == null || msg.OptionalVersion1.NumCtrlChannel <= 0)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Slots of 7 or more publish nothing and leave the last value in place. Only Info[0]
            // is inspected.
            if (msg.OptionalVersion1.Info[0].ScchTimeSlot >= 7)
            {
                return;
            }

            // Example: slot 2 gives 1 and slot 5 gives 0.
            CreateIfChanged(msg.UtcTime, msg.OptionalVersion1.Info[0].ScchTimeSlot == 2 ? 1 : 0);
        }
    }
}
