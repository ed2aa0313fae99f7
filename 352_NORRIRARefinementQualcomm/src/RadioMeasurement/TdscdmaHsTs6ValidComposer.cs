/*
 * Turns each decoded HSDPA configuration message into a 0/1 value for the inherited
 * Shared.TdscdmaHsTs6ValidComposer: 1 when the first Info entry's ScchTimeSlot is 6, otherwise 0.
 * OnActivate offers this handler next to BaseComposerTask through ComposerTaskBuilder.Choice. The
 * handler reads LatestRadioTechnology, which is state held by the base class.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommTdscdma)]
    public class TdscdmaHsTs6ValidComposer : Shared.TdscdmaHsTs6ValidComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaL1HsdpaConfiguration>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION), OnQualcommTdscdmaL1HsdpaConfiguration),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsTs6ValidComposer();
        }

        private void OnQualcommTdscdmaL1HsdpaConfiguration(QualcommTdscdmaL1HsdpaConfiguration msg)
        {
            // Decoding is tried only when the latest technology is TdScdma or TdScdmaWcdma. A
            // wrong technology or a failed decode ends here, and nothing is produced.
            if ((LatestRadioTechnology != RadioTechnology.TdScdmaWcdma && LatestRadioTechnology != RadioTechnology.TdScdma) || !msg.TryDecodeMessage())
            {
                return;
            }

            /********************************************************************************************************************************
            * This if and if else step is done to avoid cqc crash in this case where null value for Optional version is Sent.
            * *******************************************************************************************************************************/
            if (msg.OptionalVersion1 == null)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            // This check comes before Info[0] is read. A count of zero or less takes the same
            // out-of-context path as a missing OptionalVersion1.
            if (msg.OptionalVersion1.NumCtrlChannel <= 0)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Slots 7 and above produce nothing, not even an out-of-context value.
            if (msg.OptionalVersion1.Info[0].ScchTimeSlot >= 7)
            {
                return;
            }

            // For example, slot 6 gives 1 and slot 3 gives 0.
            CreateIfChanged(msg.UtcTime, msg.OptionalVersion1.Info[0].ScchTimeSlot == 6 ? 1 : 0);
        }
    }
}
