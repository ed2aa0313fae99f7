/*
 * Abstract base for TD-SCDMA serving-carrier interference composers that supplies a shared receive
 * task. On an equipment disconnect, that task marks the value out of context at the disconnect
 * time.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Core;
using NORRIRA.Business;

using IE = NORRIRA.InformationElement;
using L3 = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependencyAttribute(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaServingCarrierInterferenceComposer : IE.TdscdmaServingCarrierInterferenceComposer
    {
        protected TdscdmaServingCarrierInterferenceComposer()
        {
        }

        /// <summary>
        /// Each access builds a new Choice whose only receiver handles equipment disconnects.
        /// </summary>
        protected Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(IE.EquipmentDisconnect ie)
        {
            // The out-of-context record uses the disconnect's own timestamp.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
