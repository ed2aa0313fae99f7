/*
 * Publishes the slot cycle index that Qualcomm general version number responses report. The choice
 * built in OnActivate offers this receive plus the inherited base task.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommGeneralVersionNumberResponse)]
    
	public class CdmaSlotCycleIndexComposer : Shared.CdmaSlotCycleIndexComposer
	{
        public CdmaSlotCycleIndexComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                (ComposerTaskBuilder.Receive<QualcommGeneralVersionNumberResponse>(
                    delegate(DataModel.IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.QualcommGeneralVersionNumberResponse);
                    },
                    OnQualcommGeneralVersionNumberResponse
                )),
                (BaseComposerTask)
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return (new CdmaSlotCycleIndexComposer());
        }

        /// <summary>
        /// Unlike the other composers here, there is no range check and no out-of-context path. Any
        /// decoded SlotCycleIndex goes straight to CreateIfChanged, and undecodable responses are
        /// ignored.
        /// </summary>
        private void OnQualcommGeneralVersionNumberResponse(QualcommGeneralVersionNumberResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                    CreateIfChanged(msg.UtcTime, msg.SlotCycleIndex);
            }

        }
    }
}
