/*
 * Abstract base for composers that check a UARFCN. BaseComposerTask supplies a choice with one
 * receiver, which takes EquipmentDisconnect items whose identity is Uarfcn and passes them to a
 * handler that changes no state.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Uarfcn)]
    public abstract class InternalUarfcnCheckComposer : NORRIRA.InformationElement.InternalUarfcnCheckComposer
    {
        protected enum UarfcnValidity
        {
            Valid,
            Invalid,
        }

        /// <summary>
        /// Builds a new task on every read, so each caller gets its own choice instance.
        /// </summary>
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((ie) => { return ie.IsInformationElement(InformationElementIdentity.Uarfcn); }, OnEquipmentDisconnect)
                  );
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {

        }

        protected InternalUarfcnCheckComposer()
        {

        }
    }
}
