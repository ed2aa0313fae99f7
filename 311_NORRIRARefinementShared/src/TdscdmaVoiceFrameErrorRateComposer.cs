/*
 * Adds disconnect handling to the inherited voice frame error rate composer: the single Receive
 * branch in BaseComposerTask accepts EquipmentDisconnect elements and turns each into an
 * out-of-context result at its UTC time.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IE = NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaVoiceFrameErrorRateComposer : NORRIRA.InformationElement.TdscdmaVoiceFrameErrorRateComposer
    {
        protected TdscdmaVoiceFrameErrorRateComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// The out-of-context result carries the disconnect's timestamp rather than any time from
        /// this composer's own input.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
