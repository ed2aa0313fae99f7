/*
 * Reports events that end an LTE random-access reason context by calling CreateOutOfContext, and
 * produces no values of its own. BaseComposerTask matches connection setup complete, radio
 * technology and equipment disconnect items by identity and sends each to one handler. No
 * latest-element state is kept, so every call depends only on the item just received.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.MessageIdentification;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The three dependencies match the three receivers in BaseComposerTask.
    /// </summary>
    [ComposerDependency(MessageIdentity.EPSRRCCONNECTIONSETUPCOMPLETE)]
    [ComposerDependency(InformationElementIdentity.RADIOTECHNOLOGY)]
    [ComposerDependency(InformationElementIdentity.EQUIPMENTDISCONNECT)]
    public abstract class EpsRachReasonComposer : NORRIRA.InformationElement.EpsRachReasonComposer
    {
        protected EpsRachReasonComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(

                    ComposerTaskBuilder.Receive<EpsRrcConnectionSetupComplete>(
                        msg => msg.IsMessage(MessageIdentity.EPSRRCCONNECTIONSETUPCOMPLETE),
                        OnEpsRrcConnectionSetupComplete),

                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RADIOTECHNOLOGY),
                        OnRadioTechnologyChange),

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EQUIPMENTDISCONNECT),
                        OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Only a setup complete message that decodes calls CreateOutOfContext; one that fails to
        /// decode is ignored.
        /// </summary>
        private void OnEpsRrcConnectionSetupComplete(EpsRrcConnectionSetupComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// An in-context LTE element is the only case with no call; an in-context non-LTE element,
        /// or one failing the null and context check, calls CreateOutOfContext at its UTC time.
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (ie.IsNotNullAndInContext() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LTE)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// A disconnect always calls CreateOutOfContext, with no decoding or state check.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
