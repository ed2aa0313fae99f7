/*
 * Derives the mobile station's protocol revision from CDMA access-channel messages, gated by the
 * latest radio technology. BaseComposerTask routes three access-channel messages and three
 * condition elements to their handlers. The condition handlers store the newest phone state and
 * radio technology. They call CreateOutOfContext on an idle or dormant state, on an unaccepted
 * technology, or on a disconnect. The message handlers decode each message and pass its MOB_P_REV
 * to CreateIfChanged only while the stored technology passes the in-context check and equals
 * Cdma2000SingleCarrierAndEvDo. A radio technology element must therefore arrive before any
 * message can yield a value.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.Ach_Registration)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.Ach_Origination)]
    [ComposerDependency(MessageIdentity.Ach_PageResponse)]
    public abstract class CdmaProtocolRevisionMobileComposer : NORRIRA.InformationElement.CdmaProtocolRevisionMobileComposer
    {
        protected CdmaProtocolRevisionMobileComposer()
            : base()
        {
        }

        /// <summary>
        /// Data messages are listed before condition elements; each Receive pairs a type with an
        /// identity predicate and its handler.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    // Data messages
                    ComposerTaskBuilder.Receive<AchPageResponse>(
                        msg => msg.IsMessage(MessageIdentity.Ach_PageResponse),
                        OnAchPageResponse),

                    ComposerTaskBuilder.Receive<AchOrigination>(
                        msg => msg.IsMessage(MessageIdentity.Ach_Origination),
                        OnAchOrigination),

                    ComposerTaskBuilder.Receive<AchRegistration>(
                        msg => msg.IsMessage(MessageIdentity.Ach_Registration),
                        OnAchRegistration),

                    // Conditions
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        OnCdmaPhoneState),

                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Null or invalid phone-state elements skip the check but are still stored below.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    // Idle and Dormant end the context; any other valid value leaves it as it is.
                    case CdmaPhoneStateValue.Idle:
                    case CdmaPhoneStateValue.Dormant:
                        CreateOutOfContext(ie.UtcTime);
                        break;
                }
            }

            LatestCdmaPhoneState = ie;
        }

        protected CdmaPhoneState LatestCdmaPhoneState { get; private set; }
        protected RadioTechnology LatestRadioTechnology { get; private set; }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Null or invalid technology elements never end the context, but they still replace
            // the stored technology.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    // SrSSwLb does not end the context here, yet the message handlers create a
                    // value only under EvDo, so under SrSSwLb the context stays and no new
                    // revision is produced.
                    case RadioTechnologyValue.Cdma2000SingleCarrierAndEvDo:
                    case RadioTechnologyValue.Cdma2000SingleCarrierAndSrSSwLb:
                        break;

                    default:
                        CreateOutOfContext(ie.UtcTime);
                        break;
                }
            }

            LatestRadioTechnology = ie;
        }

        /// <summary>
        /// A disconnect ends the context regardless of any stored state.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnAchPageResponse(AchPageResponse msg)
        {
            // A message that fails to decode is dropped without touching any stored state.
            if (msg.TryDecodeMessage())
            {
                // If the latest technology is null, fails the in-context check, or holds any value
                // other than Cdma2000SingleCarrierAndEvDo, nothing is created.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRadioTechnology)
                    && LatestRadioTechnology.Value == RadioTechnologyValue.Cdma2000SingleCarrierAndEvDo)
                {
                    CreateIfChanged(msg.UtcTime, msg.MOB_P_REV);
                }
            }
        }

        private void OnAchOrigination(AchOrigination msg)
        {
            if (msg.TryDecodeMessage()
                && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRadioTechnology))
            {
                // Same gating as the page response, written as an early return; none of the
                // message handlers reads LatestCdmaPhoneState.
                if (LatestRadioTechnology.Value != RadioTechnologyValue.Cdma2000SingleCarrierAndEvDo)
                {
                    return;
                }

                CreateIfChanged(msg.UtcTime, msg.MOB_P_REV);
            }
        }

        private void OnAchRegistration(AchRegistration msg)
        {
            if (msg.TryDecodeMessage()
                && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRadioTechnology))
            {
                if (LatestRadioTechnology.Value != RadioTechnologyValue.Cdma2000SingleCarrierAndEvDo)
                {
                    return;
                }

                // Registration, origination and page response all supply MOB_P_REV through the
                // same call, so any of the three can update the value.
                CreateIfChanged(msg.UtcTime, msg.MOB_P_REV);
            }
        }
    }
}
