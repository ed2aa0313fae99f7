/*
 * Reports the MME group id from the valid GUTI in Qualcomm LTE NAS EMM state messages, following
 * the same flow as the MME code composer. A decoding failure or missing version 1 data produces
 * nothing, and a missing valid GUTI produces an out-of-context result at the message time.
 * Otherwise the group id goes to the inherited CreateIfChanged.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;
    using Refinement.Composer;
    using Shared;

    [ComposerProducerIdentity(ProducerIdentity.NORRIRACellpilotiPhone7D)]
    [ComposerDependency(MessageIdentity.QualcommLteNasEmmState)]
    public class EpsMmeGroupIdComposer : Shared.EpsMmeGroupIdComposer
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
            return new EpsMmeGroupIdComposer();
        }

        ///////////////////////////////////////////////////////////////////////////////
        // Event Handlers

        private void OnQualcommLteNasEmmStateMessage(QualcommLteNasEmmState msg)
        {
            if (msg.TryDecodeMessage() && (msg.OptionalVersion1 != null))
            {
                if (msg.OptionalVersion1.OptionalValidGuti != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.OptionalVersion1.OptionalValidGuti.Guti.MmeGroupId);
                    // This return keeps a message that has a valid GUTI from also being marked out
                    // of context below.
                    return;
                }

                CreateOutOfContext(msg.UtcTime);    
            }
            
        }
    }
}
