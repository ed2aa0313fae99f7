/*
 * Reports the MME code from the valid GUTI in Qualcomm LTE NAS EMM state messages, leaving
 * comparison and output to the inherited CreateIfChanged and CreateOutOfContext. A message that
 * fails to decode or lacks version 1 data is ignored, and one with no valid GUTI marks the value
 * out of context at the message time.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;
    using Refinement.Composer;
    using Shared;

    [ComposerProducerIdentity(ProducerIdentity.NORRIRACellpilotiPhone7D)]
    [ComposerDependency(MessageIdentity.QualcommLteNasEmmState)]
    public class EpsMmeCodeComposer : Shared.EpsMmeCodeComposer
    {
        ///////////////////////////////////////////////////////////////////////////////
        // Overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommLteNasEmmState>(msg => msg.IsMessage(MessageIdentity.QualcommLteNasEmmState), OnQualcommLteNasEmmStateMessage),
                    BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMmeCodeComposer();
        }

        ///////////////////////////////////////////////////////////////////////////////
        //// Event Handlers

        private void OnQualcommLteNasEmmStateMessage(QualcommLteNasEmmState msg)
        {
            if (!msg.TryDecodeMessage() || (msg.OptionalVersion1 == null))
            {
                return;
            }

            if (msg.OptionalVersion1.OptionalValidGuti == null)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            // The code is converted to int and then narrowed to byte, which in the default
            // unchecked context keeps only its low eight bits.
            CreateIfChanged(msg.UtcTime, (byte)((int)msg.OptionalVersion1.OptionalValidGuti.Guti.MmeCode));
        }
    }
}
